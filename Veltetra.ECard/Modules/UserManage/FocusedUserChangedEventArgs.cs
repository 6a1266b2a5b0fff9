/*
 * Event data for a change of the focused user. It carries the user object and its paging position:
 * the page index, the page count, the number of rows on the page and the focused row index. All of
 * these are fixed at construction.
 */
using System;
namespace Veltetra.ECard.Modules.UserManage {
    public class FocusedUserChangedEventArgs : EventArgs {
        public object CurUser { get; private set; }
        public int PageIndex { get; private set; }
        public int PageCount { get; private set; }
        public int FocusedIndex { get; private set; }
        public int PageDataCount { get; private set; }

        /// <summary>
        /// The parameter order differs from the property order, because pageDataCount comes before
        /// focusedIndex.
        /// </summary>
        public FocusedUserChangedEventArgs(object curUser, int pageIndex, int pageCount, int pageDataCount, int focusedIndex) {
            CurUser = curUser;
            PageCount = pageCount;
            PageIndex = pageIndex;
            PageDataCount = pageDataCount;
            FocusedIndex = focusedIndex;
        }
    }
}
