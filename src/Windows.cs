namespace PelriRia.Tools.ExcelInvoke
{
    using Excel = Microsoft.Office.Interop.Excel;
    /// <summary>
    /// _Windows middle class - handles _Windows calls from van to
    /// VBA
    /// </summary>
    public class Windows
    {
        /// <summary>
        /// _Windows object
        /// </summary>
        private object _Windows;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="windows">_Windows object</param>
        public Windows(object windows)
        {
            // Stored without checks; a null here fails only later, on first use.
            _Windows = windows;
        }

        /// <summary>
        /// Gets native object for current Windows object
        /// </summary>
        public Excel.Windows Native
        {
            get
            {
                // The "as" cast yields null, never an exception, when the wrapped object is not an
                // Excel.Windows, so callers must check for null.
                return _Windows as Excel.Windows;
            }
        }

        /// <summary>
        /// Gets or sets wheter Synch scrolling or not
        /// </summary>
        public bool SyncScrollingSideBySide
        {
            get
            {
                // The direct cast throws if the property comes back null or not boolean.
                return (bool)InvokeMemberHelper.GetPropertyInternational(_Windows, "SyncScrollingSideBySide");
            }
            set
            {
                InvokeMemberHelper.SetPropertyInternational(_Windows, "SyncScrollingSideBySide",
                    value);
            }
        }

        /// <summary>
        /// Compare one workbook with current
        /// </summary>
        /// <param name="workbook">a workbook</param>
        /// <returns>True - if succeed</returns>
        public bool CompareSideBySideWith(string workbook)
        {
            // The returned value is cast directly to bool, so a null or non-boolean result throws
            // instead of reading as false.
            return (bool)InvokeMemberHelper.InvokeMethodInternational(_Windows, "CompareSideBySideWith",
                workbook);
        }

        /// <summary>
        /// Gets a window
        /// </summary>
        /// <param name="item">index</param>
        /// <returns>Window object</returns>
        public Excel.Window this[int item]
        {
            get
            {
                // The index is forwarded as is, so its base and range are whatever the underlying
                // Item member accepts; the result is cast directly, so anything not a Window
                // throws.
                return (Excel.Window)InvokeMemberHelper.GetPropertyInternational(_Windows, "Item",
                    item);
            }
        }
    }
}
