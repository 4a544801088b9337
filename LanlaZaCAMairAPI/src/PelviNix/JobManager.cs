/*
 * Turns incoming job data into files and hands them to an external slicer program. StartJob writes
 * the job description, the material and one rotated STL mesh per item into a folder under the temp
 * directory's Jobs folder. SendPath then looks up the slicer's install folder in the registry, and
 * SendCmd launches it with that folder as its argument. SaveJobAsStl is a one-folder-per-job
 * variant that also keeps the unrotated mesh.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Grpc.Core;
using Microsoft.Win32;
using System;
using LanlaZa.CAMair.API.PelviNix.Geometry;
using LanlaZa.CAMair.API.PelviNix.Utils;
using LanlaZa.CAMair.Api.Protocol.V1;
using Google.Protobuf.WellKnownTypes;

namespace LanlaZa.CAMair.API.PelviNix
{
	public class JobManager
	{
		private readonly Action<string> _log;

		public static readonly string JobDataPath = Path.Combine(Path.GetTempPath(), "Jobs");
		/// <summary>
		/// A new list is built on every read, so changes made to a returned list are not kept.
		/// </summary>
		public List<MachineIdentifier> MachineIds => new List<MachineIdentifier>{ // Which machine models we support
			new MachineIdentifier{
				MachineModelId = "Sonic XL 4K 2022",
				ManufacturerId = "Qualavik"
			},
			new MachineIdentifier{
				MachineModelId = "Sonic 4K 2022",
				ManufacturerId = "Qualavik"
			},
			new MachineIdentifier{
				MachineModelId = "Sonic XL 4K",
				ManufacturerId = "Qualavik"
			},
			new MachineIdentifier{
				MachineModelId = "Sonic XL 4K PLUS",
				ManufacturerId = "Qualavik"
			},
			new MachineIdentifier{
				MachineModelId = "Lumii DLP 2K",
				ManufacturerId = "Qualavik"
			},
			new MachineIdentifier{  
				MachineModelId = "Sonic CS+",
				ManufacturerId = "Qualavik"
			},
		};
		/// <summary>
		/// Stays empty unless a caller assigns it; Connect sends it as the display name.
		/// </summary>
		public string PicDisplayName = string.Empty;

		public JobManager(Action<string> log)
		{
			_log = log;
		}

        /// <summary>
        /// Asks for mesh, mount direction and material for every job, whatever the request
        /// contains.
        /// </summary>
        public async Task<GetNeededDataResponse> GetNeededData(GetNeededDataRequest request)
        {
			return new GetNeededDataResponse()
			{
			    Mesh = true,
				MountDirection = true,
				Material = true
			};
        }

		public Dictionary<string, string> StartJob(Dictionary<string, JobData> items)
		{
			// Empty until the first item. That item's fresh id names the one folder that all
			// meshes of this call go into. Later items still get their own ids in the result, but
			// no folder of their own.
			var JobPath = "";

            Dictionary<string, string> jobIds = new Dictionary<string, string>();
            
			int i = 0;
			
			foreach ((var key, var data) in items)
			{
				var jobId = Guid.NewGuid().ToString();
				var dataPath = Path.Combine(JobDataPath, jobId);

				// Only the first item's JobDescription and Material are written to disk.
				if (JobPath == "")
				{
					JobPath = dataPath;

					Directory.CreateDirectory(JobPath);
					File.WriteAllText(Path.Combine(JobPath, "JobDescription.json"), data.JobDescription.ToString());
					File.WriteAllText(Path.Combine(JobPath, "Material.json"), data.Material.ToString());
				}

				// The mesh is transformed by the rotation built from its mount direction toward
				// (0,0,-1), the negative Z axis.
				var rotationMat = TransformationMatrix.BuildRotationToReorientDirection(new Vector3(data.MountDirection), new Vector3(0, 0, -1));
				var rotated = rotationMat.Transform(data.Mesh);

				// The counter numbers files in enumeration order, as Mesh-rotated_0.stl,
				// Mesh-rotated_1.stl and so on, so items in the shared folder do not overwrite
				// each other.
				var stlRotatedPath = "Mesh-rotated_" + i + ".stl";
				FileUtils.SaveStl(rotated, Path.Combine(JobPath, stlRotatedPath));

				_log.Invoke("stl path : " + Path.Combine(JobPath, stlRotatedPath));
				jobIds[key] = jobId;
				i ++;
			}

			// The slicer is launched once per call, after all meshes are written, so it is given
			// the complete folder.
			SendPath(JobPath);
            return jobIds;
		}
		

		/// <summary>
		/// Writes the raw mesh, the rotated mesh and both JSON texts into a new folder per call. It
		/// then appends the rotated mesh's path, wrapped in double quotes, to STLPaths and returns
		/// the new id.
		/// </summary>
		public string SaveJobAsStl(JobData jobData, ref List<string> STLPaths)
		{
			var jobId = Guid.NewGuid().ToString();
			var dataPath = Path.Combine(JobDataPath, jobId);
			Directory.CreateDirectory(dataPath);

			var rotationMat = TransformationMatrix.BuildRotationToReorientDirection(new Vector3(jobData.MountDirection), new Vector3(0, 0, -1));
			var rotated = rotationMat.Transform(jobData.Mesh);
			FileUtils.SaveStl(jobData.Mesh, Path.Combine(dataPath, "Mesh.stl"));
			FileUtils.SaveStl(rotated, Path.Combine(dataPath, "Mesh-rotated.stl"));
			File.WriteAllText(Path.Combine(dataPath, "JobDescription.json"), jobData.JobDescription.ToString());
			File.WriteAllText(Path.Combine(dataPath, "Material.json"), jobData.Material.ToString());

			_log.Invoke("Job result saved to: " + dataPath);
			
            var stlPath = Path.Combine(dataPath, "Mesh-rotated.stl");
            stlPath = "\"" + stlPath + "\"";
			STLPaths.Add(stlPath);
			
			return jobId;
		}

		public void SendPath(string JobPath)
		{
			// The quotes keep a folder path that contains spaces as one argument.
			var cmd = "-camair \"" + JobPath +"\"";
			_log.Invoke("output path : " + cmd);
			var reg_path = @"SOFTWARE\WOW6432Node\BRALAVEL\PZSlice\Symevent";

			// Reads InstallPath from the 32-bit view under HKLM. If the key or value is missing,
			// the install path is empty, which gives a relative path that SendCmd checks against
			// the current directory.
			using (var key = Registry.LocalMachine)
			using (var subkey = key?.OpenSubKey(reg_path, false))
			{
				string installPath = subkey?.GetValue("InstallPath", "")?.ToString() ?? "";
				subkey?.Close();
				
				string exePath = Path.Combine(installPath, "Bin", "Qualavik DS Slicer.exe");
				
				SendCmd(exePath, cmd);
			}
		}
		
		public void SendCmd(string exePath, string cmd)
		{
			// When the executable does not exist, nothing is launched and nothing is logged.
			if (System.IO.File.Exists(exePath))
			{ 
				Process proc = new Process
				{
					StartInfo = new ProcessStartInfo
					{
						FileName = exePath,
						Arguments = cmd,
						UseShellExecute = false,
						CreateNoWindow = true,
						WindowStyle = ProcessWindowStyle.Hidden,
						RedirectStandardOutput = true,
						RedirectStandardError = true
					}
				};
				_log.Invoke(cmd);
				proc.Start();
				// The slicer's output is read and dropped, so full pipes never block it, and the
				// process and its pipes are released when it exits.
				proc.BeginOutputReadLine();
				proc.BeginErrorReadLine();
				proc.Exited += (sender, e) => proc.Dispose();
				// Exited fires only once EnableRaisingEvents is set; without this line the handler
				// above would never run.
				proc.EnableRaisingEvents = true;
			}
		}

		/// <summary>
		/// Writes one NotImplemented status with an empty error record.
		/// </summary>
		public async Task SendJobStatusUpdatesForJob(IServerStreamWriter<JobStatusResponse> responseStream)
		{
			// Append the current job status to the response stream.
			await responseStream.WriteAsync(
				new JobStatusResponse
				{
					TimeStamp = Timestamp.FromDateTime(DateTime.UtcNow),
					CurrentStatus = JobStatus.NotImplemented,
					JobStatusErrorData = new JobStatusErrorData()
					{
						Category = ErrorCategory.NotUsed,
						ErrorId = string.Empty,
						ErrorDetails = string.Empty
					}
				});
		}
	}
}
