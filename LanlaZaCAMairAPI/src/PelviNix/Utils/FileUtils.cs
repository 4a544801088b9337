/*
 * Writes a mesh, or only chosen facets of it, as a binary STL file: an 80-byte zero header, a
 * facet count, then for each facet a normal and three vertices as 32-bit floats and a two-byte
 * zero attribute.
 */
using System.IO;
using System.Linq;
using LanlaZa.CAMair.Api.Protocol.V1;

namespace LanlaZa.CAMair.API.PelviNix.Utils
{
    public class FileUtils
    {
        /// <summary>
        /// A null facetsToExport writes every facet in model order. Otherwise ids are written in
        /// list order, so a repeated id writes its facet twice. File.Create overwrites an existing
        /// file.
        /// </summary>
        public static void SaveStl(Mesh model, string fileName, FacetIdList facetsToExport = null)
        {
            using (var file = new BinaryWriter(File.Create(fileName)))
            {
                var facets = facetsToExport == null ? model.Facets.ToArray() :
                    facetsToExport.Ids.Select(id => model.Facets[id]).ToArray();

                // Write the 80 byte header (all zero)
                var header = new byte[80];
                file.Write(header);

                // The count is written as a 4-byte little-endian int, and each facet then takes 50
                // bytes, so 2 facets make 84 + 100 = 184 bytes.
                file.Write(facets.Length);
                foreach (var facet in facets)
                {
                    WriteDirection(file, facet.Normal);
                    WriteVertex(file, model.Vertices[facet.V0Idx]);
                    WriteVertex(file, model.Vertices[facet.V1Idx]);
                    WriteVertex(file, model.Vertices[facet.V2Idx]);
                    file.Write((short)0); // Attribute
                }
            }
        }

        /// <summary>
        /// Doubles are narrowed to float, which keeps about 7 significant digits.
        /// </summary>
        private static void WriteDirection(BinaryWriter writer, DirectionVector direction)
        {
            writer.Write((float)direction.X);
            writer.Write((float)direction.Y);
            writer.Write((float)direction.Z);
        }

        private static void WriteVertex(BinaryWriter writer, Point3d vertex)
        {
            writer.Write((float)vertex.X);
            writer.Write((float)vertex.Y);
            writer.Write((float)vertex.Z);
        }
    }
}
