/*
 * Exercises Module1's static jobs one at a time through raw pointers, the way native host code
 * calls them. The jobs covered are dialog handle records, UI command slots, the support-factor
 * curve, file moves, native allocation and copies, string conversion and markup edits, error
 * mapping, geometry helpers and reader and writer registration. Inputs that the host would supply
 * as native objects are built by hand, for example a long that holds a pointer. Several jobs leave
 * their result in Module1's static fields, so the assertions read those fields right after each
 * call.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Class;
using Xunit;
using static Part003.Tests.NativeText;

namespace Part003.Tests
{
    /// <summary>One test for each of Module1's jobs, called as the native host calls them.</summary>
    public unsafe class ModuleJobTests
    {
        [Fact]
        public void DialogRecords_SetUnderOneNameReadBackUnderEveryReaderAndFreed()
        {
            OpaqueRecord26 main;
            // Allocates the record's handle before any target is set; until a target is set,
            // ResolveMainDialog gives null.
            Module1.AllocMainForm4Handle(&main);
            Assert.Null(Module1.ResolveMainDialog(&main));
            var window = new WPFUI.Form1_C3DP_Main4();

            // Storing the window through the Set call is enough for both reader calls below to
            // return that same instance.
            Module1.SetMainForm4Target(&main, window);

            Assert.Same(window, Module1.ResolveMainDialog(&main));
            Assert.Same(window, Module1.GetMainForm4Target(&main));
            // Freeing clears the record's Slot to 0.
            Module1.FreeMainForm4Handle(&main);
            Assert.Equal(0, main.Slot);

            // The upper dialog uses its own record type but follows the same alloc, set, get, free
            // order.
            OpaqueRecord27 mainUp;
            Module1.AllocMainUpForm4Handle(&mainUp);
            var upper = new WPFUI.Form1_C3DP_MainUp4();
            Module1.SetMainUpForm4Target(&mainUp, upper);
            Assert.Same(upper, Module1.GetC3dpMainUp4(&mainUp));
            Module1.FreeMainUpForm4Handle(&mainUp);
        }

        [Fact]
        public void UiCommands_BothHandlerFilesPostIntoTheSameSlot()
        {
            // Each command writes its code into a static slot and overwrites the previous code, so
            // each assert sees only the latest command. The MainBar commands share one slot and
            // the size-dialog commands share another.
            Module1.OnMainBar_Orient();
            Assert.Equal(5ul, SidewaresPalmo.MSG_WpfUI_MainBar);

            Module1.OnMainForm1Bar_UpdatePrintData();
            Assert.Equal(449ul, SidewaresPalmo.MSG_WpfUI_MainBar);

            Module1.OnDlgSize_ValChangeZ();
            Assert.Equal(10ul, SidewaresPalmo.MSG_WpfUI_DlgSize);
            Module1.OnDlgForm1Size_Fit();
            Assert.Equal(11ul, SidewaresPalmo.MSG_WpfUI_DlgSize);

            // The two boolean-dialog commands post different codes into the same slot.
            Module1.OnDlgBool_ObjC();
            ulong objC = SidewaresPalmo.MSG_WpfUI_DlgBool;
            Module1.OnDlgBool_Equal();
            Assert.NotEqual(objC, SidewaresPalmo.MSG_WpfUI_DlgBool);
        }

        [Fact]
        public void CalculateSupportFactor_FollowsTheDensityCurve()
        {
            // On the curve, 70 percent gives 3.5; this call passes a null first argument.
            Assert.Equal(3.5f, Module1.CalculateSupportFactor(null, 70f));
        }

        [Fact]
        public void MoveFileWithRetry_MovesTheFile()
        {
            // GetTempFileName creates the source file; the destination name does not exist yet.
            string source = Path.GetTempFileName(), destination = source + ".moved";
            File.WriteAllText(source, "slice");

            fixed (char* from = source, to = destination)
                Assert.Equal(1, Module1.MoveFileWithRetry(from, to, 0u, 3));

            Assert.False(File.Exists(source));
            Assert.Equal("slice", File.ReadAllText(destination));
        }

        [Fact]
        public void NativeMemory_AllocatesCopiesAndIndexesByStride()
        {
            ExposureConfig* configs = Module1.AllocateExposureConfigs(3, null);
            Assert.True(configs != null);
            // ExposureConfigAt takes its base pointer from the first word of its vector argument,
            // so the address of a long holding configs is passed.
            long vector = (long)configs;
            // Elements lie 1512 bytes apart, so index 2 is at base + 3024.
            Assert.Equal((long)configs + 2 * 1512, (long)Module1.ExposureConfigAt((std.fh*)&vector, 2));
            Module1.delete(configs);

            byte* property = stackalloc byte[80];
            for (int i = 0; i < 80; i++)
                property[i] = (byte)i;
            // The clone is a new 80-byte block with the same bytes, not the input pointer.
            byte* clone = (byte*)Module1.CloneOpenMeshProperty((OpenMesh.ja*)property);
            Assert.True(clone != property && new Span<byte>(clone, 80).SequenceEqual(new Span<byte>(property, 80)));

            long target = BstrData("old"), source = BstrData("new");
            // Assignment gives target a new data block holding a copy of the text, not a pointer
            // to source's own block.
            Module1.AssignBstrCopy((_bstr_t*)&target, (_bstr_t*)&source);
            Assert.NotEqual(source, target);
            Assert.Equal("new", BstrText(target));
            // Freeing releases the data and zeroes the handle word.
            Module1.FreeBstrHandle((_bstr_t*)&target);
            Assert.Equal(0, target);
        }

        [Fact]
        public void Strings_AreCountedConvertedComparedAndEdited()
        {
            fixed (byte* utf8 = "h\u00e9llo"u8)
                Assert.Equal(6ul, Module1.ComputeWideCharCount((sbyte*)utf8, 6));
            fixed (char* chars = "slicer")
                Assert.Equal("slice", Module1.CreateStringFromChars(chars, 5));

            long doc = AtlString("<a></a>"), insert = AtlString("<b/>"), same = AtlString("<a></a>");
            Assert.Equal("<a></a>", Module1.StringFromAtlObject((ATL.AtlElement*)&doc));
            Assert.True(Module1.AtlStringsEqual((ATL.AtlElement*)&doc, (ATL.AtlElement*)&same));
            fixed (char* other = "<a/>")
            {
                // The two strings differ as text, so AtlStringEqualsChars is false, yet
                // AtlStringMatchesChars accepts them.
                Assert.False(Module1.AtlStringEqualsChars((ATL.AtlElement*)&doc, other));
                Assert.True(Module1.AtlStringMatchesChars((ATL.AtlElement*)&doc, other));
            }
            // Replaces 0 characters at offset 3, right after "<a>", so the edit is a pure
            // insertion.
            Module1.ReplaceMarkupRange((CMarkup*)&doc, 3, 0, (ATL.AtlElement*)&insert);
            Assert.Equal("<a><b/></a>", Module1.StringFromAtlObject((ATL.AtlElement*)&doc));

            MCD_CSTR encoding;
            fixed (char* name = "UTF-8")
                Module1.AssignMcdFromPointer(&encoding, name);
            // The encoding name UTF-8 resolves to code page 65001, which is also on the
            // x_NoDefaultChar list.
            Assert.Equal(65001, Module1.GetEncodingCodePage(encoding));
            Assert.True(Module1.x_NoDefaultChar(Module1.GetEncodingCodePage(encoding)));
        }

        [Fact]
        public void Errors_AWin32FailureIsThrownAsItsHresult()
        {
            string existing = Directory.CreateTempSubdirectory().FullName;
            fixed (char* path = existing)
                Assert.Equal(0, Module1.CreateDirectory(path, null));

            var error = Assert.Throws<COMException>(() => Module1.ThrowLastWin32Error());

            // The thrown HResult carries that failed call's Win32 error in HRESULT form.
            Assert.Equal(unchecked((int)0x800700B7), error.HResult);
        }

        [Fact]
        public void GeometryAndBits_LengthAbsoluteValueBitsetBytesAndWindowArea()
        {
            var point = new Point3d { X = 3, Y = 4, Z = 12 };
            // The point (3, 4, 12) has length sqrt(9 + 16 + 144) = 13.
            Assert.Equal(13f, Module1.Point3dLength(&point));
            Assert.Equal(2.5f, Module1.fabs(-2.5f));
            // Bits round up to whole bytes: 17 bits need 3 bytes, and 16 bits need exactly 2.
            Assert.Equal(3ul, Module1.BitsetByteCount(null, 17));
            Assert.Equal(2ul, Module1.BitsetByteCount(null, 16));

            // The fractional width is kept in the product: 640.5 * 480 = 307440, whereas 640 * 480
            // would give 307200.
            Module1.window_width = 640.5;
            Module1.window_height = 480;
            // The area lands in the static field drn rather than coming back as a return value.
            Module1.ComputeWindowArea();
            Assert.Equal(307440, Module1.drn);
        }

        [Fact]
        public void StartUp_RegistersTheOpenMeshReadersAndWriters()
        {
            // Runs the start-up registrations in order; afterwards all four static reader and
            // writer pointers are set.
            Module1.RegisterShutdownHookEed();
            Module1.CreateReaderAqc();
            Module1.InitDvdReader();
            Module1.AssignBikWriter();
            Module1.InitEbhWriter();

            Assert.True(Module1.aqc != null && Module1.dvd != null && Module1.bik != null && Module1.ebh != null);
            // The two readers must be distinct objects.
            Assert.True((void*)Module1.aqc != Module1.dvd);
        }

        [Fact]
        public void DongleRead_IsRefused()
        {
            ulong buffer = 0x1122334455667788;

            // The read returns nonzero and leaves the buffer's pattern untouched, so it wrote no
            // bytes.
            Assert.NotEqual(0, Module1.ReadDongleHid(null, 0x1234, (byte*)&buffer));

            Assert.Equal(0x1122334455667788ul, buffer);
        }
    }
}
