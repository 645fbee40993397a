using System;

namespace LanvoNix.View.Common
{
    public class FilterCommonEventArgs : EventArgs
    {
        public bool IsFiltered { get; }

        public FilterCommonEventArgs(bool isFiltered)
        {
            IsFiltered = isFiltered;
        }
    }
}
