// Stand-in for Microsoft's Excel interop assembly and for Excel's own windows
// collection, which can't be had here: only what src/ and the tests use.
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    public interface Windows { }

    public interface Window { }

    public class StubWindow : Window
    {
        public string Caption;
    }

    /// <summary>
    /// Excel's windows, named by their captions; the first one is active
    /// </summary>
    public class StubWindows : Windows
    {
        private readonly List<StubWindow> _Windows;

        public StubWindows(params string[] captions)
        {
            _Windows = captions.Select(caption => new StubWindow { Caption = caption }).ToList();
        }

        public bool SyncScrollingSideBySide { get; set; }

        public bool CompareSideBySideWith(object windowName)
        {
            int index = _Windows.FindIndex(window => Equals(window.Caption, windowName));
            if (index < 0)
            {
                throw new ArgumentException("No window " + windowName);
            }
            return index > 0;
        }

        /// <summary>
        /// Gets a window by its 1-based position
        /// </summary>
        public Window this[int index]
        {
            get { return _Windows[index - 1]; }
        }
    }
}
