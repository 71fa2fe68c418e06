namespace PelriRia.Tools.ExcelInvoke.Tests
{
    using System.Reflection;
    using Xunit;
    using Excel = Microsoft.Office.Interop.Excel;
    /// <summary>
    /// The jobs of Windows, run on the Excel stand-in
    /// </summary>
    public class WindowsTests
    {
        private readonly Excel.StubWindows _StandIn = new Excel.StubWindows("Book1", "Book2");

        [Fact]
        public void ComparesSideBySide()
        {
            var windows = new Windows(_StandIn);
            Assert.True(windows.CompareSideBySideWith("Book2"));
            windows.SyncScrollingSideBySide = true;
            Assert.True(windows.SyncScrollingSideBySide);
            Assert.True(_StandIn.SyncScrollingSideBySide);
            Assert.Throws<TargetInvocationException>(() => windows.CompareSideBySideWith("Book3"));
        }

        [Fact]
        public void GetsWindowByIndex()
        {
            var windows = new Windows(_StandIn);
            Assert.Same(_StandIn[2], windows[2]);
            Assert.Throws<TargetInvocationException>(() => windows[3]);
        }

        [Fact]
        public void GivesNative()
        {
            Assert.Same(_StandIn, new Windows(_StandIn).Native);
            // A plain object is no Excel Windows, so Native is expected to be null.
            Assert.Null(new Windows(new object()).Native);
        }
    }
}
