/*
 * Pins down the boundaries and failure paths of Module1's jobs. These cover sample points on the
 * support-factor curve and its ends, MoveFileWithRetry's timing and retry rules, allocator limits,
 * string-count errors, HRESULT mapping, the code-page list and reads of freed handle records. The
 * timing tests start a delayed task that releases a file lock or a read-only attribute after 700
 * ms. They pass only if the move keeps retrying past that point.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Xunit;

namespace Part003.Tests
{
    /// <summary>The rules and error paths that Module1's jobs rest on.</summary>
    public unsafe class ModuleRuleTests
    {
        /// <summary>
        /// Samples points in different bands: 90 gives 2.5 and 60 gives 4, with 70 giving 3.5
        /// between them. Results are compared to 5 decimal places.
        /// </summary>
        [Theory]
        [InlineData(130f, 1.5f)]
        [InlineData(110f, 1.75f)]
        [InlineData(90f, 2.5f)]
        [InlineData(60f, 4f)]
        [InlineData(55f, 4.5f)]
        [InlineData(45f, 6f)]
        [InlineData(35f, 8.5f)]
        [InlineData(15f, 20f)]
        public void CalculateSupportFactor_FallsLinearlyWithinEachBand(float percent, float factor)
        {
            Assert.Equal(factor, Module1.CalculateSupportFactor(null, percent), 5);
        }

        [Fact]
        public void CalculateSupportFactor_CapsAt100AndPassesNaNThrough()
        {
            // Below the lowest band the factor is held at 100, so 2 and 0 both give 100. Meanwhile
            // -1 gives -300, and NaN comes back as NaN.
            Assert.Equal(100f, Module1.CalculateSupportFactor(null, 2f));
            Assert.Equal(100f, Module1.CalculateSupportFactor(null, 0f));
            Assert.Equal(-300f, Module1.CalculateSupportFactor(null, -1f));
            Assert.True(float.IsNaN(Module1.CalculateSupportFactor(null, float.NaN)));
        }

        /// <summary>
        /// Times the whole call so tests can check how long the retries took; the two paths stay
        /// pinned only for that call.
        /// </summary>
        private static (int Result, long Milliseconds) Move(string source, string destination, uint flags, int retry)
        {
            var clock = Stopwatch.StartNew();
            fixed (char* from = source, to = destination)
                return (Module1.MoveFileWithRetry(from, to, flags, retry), clock.ElapsedMilliseconds);
        }

        [Fact]
        public void MoveFileWithRetry_RetriesWhileTheSourceIsHeldOpen()
        {
            string source = Path.GetTempFileName();
            // FileShare.None keeps the source locked, so moves fail until the delayed task closes
            // the stream after 700 ms.
            var held = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.None);
            Task.Delay(700).ContinueWith(_ => held.Dispose());

            // Ten tries must cover the 700 ms hold for the move to report 1.
            Assert.Equal(1, Move(source, source + ".moved", 0u, 10).Result);
        }

        [Fact]
        public void MoveFileWithRetry_RetriesWhileTheDestinationIsReadOnly()
        {
            // GetTempFileName creates both files, so the move has to replace the destination,
            // which stays read-only for the first 700 ms.
            string source = Path.GetTempFileName(), destination = Path.GetTempFileName();
            File.SetAttributes(destination, FileAttributes.ReadOnly);
            Task.Delay(700).ContinueWith(_ => File.SetAttributes(destination, FileAttributes.Normal));

            Assert.Equal(1, Move(source, destination, 1u, 10).Result);
        }

        [Fact]
        public void MoveFileWithRetry_GivesUpAtOnceOnOtherErrorsAndNeverTriesWithoutRetries()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // A missing source is not retried. The call returns 0, leaves error 2 for GetLastError
            // and finishes well under a second despite 10 allowed tries.
            var (result, milliseconds) = Move(missing, missing + ".moved", 0u, 10);
            Assert.Equal(0, result);
            Assert.Equal(2u, Module1.GetLastError());
            Assert.True(milliseconds < 1000, milliseconds + " ms");

            string source = Path.GetTempFileName();
            // With zero retries the move is never attempted, so the file stays where it is.
            Assert.Equal(0, Move(source, source + ".moved", 0u, 0).Result);
            Assert.True(File.Exists(source) && !File.Exists(source + ".moved"));
        }

        [Fact]
        public void Allocators_GiveNullForZeroCountAndPastTheirCountLimit()
        {
            // A zero count gives null rather than a block.
            Assert.True(Module1.AllocateSupportConfigs(0, null) == null);
            // Counts this large make each allocator return null.
            Assert.True(Module1.AllocateSupportConfigs(256204778801521551ul, null) == null);
            Assert.True(Module1.AllocateExposureConfigs(12200227561977217ul, null) == null);
            Assert.True(Module1.AllocateResinConfigs(85401592933840517ul, null) == null);
            Assert.True(Module1.AllocateBrandConfigs(461168601842738791ul, null) == null);
            // A count of one is a normal allocation, released with Module1.delete.
            BrandConfig* brands = Module1.AllocateBrandConfigs(1, null);
            Assert.True(brands != null);
            Module1.delete(brands);
        }

        [Fact]
        public void ComputeWideCharCount_RejectsMoreThanIntMaxAndAFailedConversion()
        {
            // Byte counts above int.MaxValue are rejected with ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => Module1.ComputeWideCharCount(null, 2147483648ul));
            // A null source with a nonzero length fails conversion and throws ArgumentException.
            Assert.Throws<ArgumentException>(() => Module1.ComputeWideCharCount(null, 4));
            // Zero bytes still count 1, for the terminating NUL.
            Assert.Equal(1ul, Module1.ComputeWideCharCount(null, 0));
        }

        [Fact]
        public void ThrowHresultError_OutOfMemoryHasItsOwnExceptionAndOtherHresultsPassUnchanged()
        {
            // This HRESULT maps to OutOfMemoryException, while other HRESULTs become a
            // COMException with the same HResult.
            Assert.Throws<OutOfMemoryException>(() => Module1.ThrowHresultError(unchecked((int)0x8007000E)));
            Assert.Equal(unchecked((int)0x80004005), Assert.Throws<COMException>(() => Module1.ThrowHresultError(unchecked((int)0x80004005))).HResult);

            // A thread with no Win32 error yet: zero is not turned into a failure HRESULT.
            Exception thrown = null;
            // Record.Exception captures the throw inside the thread, so the test can assert on it
            // after Join.
            var thread = new System.Threading.Thread(() => thrown = Record.Exception(() => Module1.ThrowLastWin32Error()));
            thread.Start();
            thread.Join();
            Assert.Equal(0, Assert.IsType<COMException>(thrown).HResult);
        }

        [Fact]
        public void XNoDefaultChar_ListsTheUtfIso2022AndGbPagesAndTheIsciiRange()
        {
            // Pages for which x_NoDefaultChar must be true, including both ends of the 57002–57011
            // range.
            foreach (int page in new[] { 65000, 65001, 50220, 50221, 50222, 50225, 50227, 50229, 52936, 54936, 57002, 57011 })
                Assert.True(Module1.x_NoDefaultChar(page), page.ToString());
            // Neighbouring pages must be false. 57001 and 57012 show that the range ends are
            // inclusive, and 50223 is left out among the 5022x pages.
            foreach (int page in new[] { 0, 1252, 50223, 57001, 57012, 65002 })
                Assert.False(Module1.x_NoDefaultChar(page), page.ToString());
        }

        [Fact]
        public void AFreedHandleRecord_CannotBeReadAgain()
        {
            // A one-element stack record, so the pointer stays valid after the free and can be
            // passed again.
            OpaqueRecord14* layout = stackalloc OpaqueRecord14[1];
            Module1.AllocLayoutHandle(layout);
            Module1.SetLayoutTarget(layout, new WPFUI.Dlg_layout());
            Module1.FreeLayoutHandle(layout);

            // Both readers throw InvalidOperationException on a freed record instead of returning
            // the old target.
            Assert.Throws<InvalidOperationException>(() => Module1.GetLayoutTarget(layout));
            Assert.Throws<InvalidOperationException>(() => Module1.GetDlgLayoutFromHandle(layout));
        }
    }
}
