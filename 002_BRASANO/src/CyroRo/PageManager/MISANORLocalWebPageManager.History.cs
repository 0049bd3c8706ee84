using System.Collections.Generic;
using CyroRo.Login;

namespace CyroRo.PageManager
{
    /// <summary>
    /// The page history of the local web pages and the URL builders of the pages that are opened
    /// by index.
    /// </summary>
    public partial class MISANORLocalWebPageManager
    {
        private readonly Stack<PageIndex> _previousPages = new Stack<PageIndex>();

        private MISANORLocalWebPageManager()
        {
            RegisterPageURL = new Dictionary<PageIndex, System.Func<bool, bool, string>>
            {
                { PageIndex.UserCenter, LoginManager.CombineLocalUserCenterPageURL },
                { PageIndex.AccountManagement, LoginManager.CombineLocalAccountManagementPageURL },
                { PageIndex.AccountBinding, LoginManager.CombineLocalBindPlatformPageURL },
                { PageIndex.Fanpage, LoginManager.CombineLocalFanpageURL },
            };
        }

        /// <summary>
        /// Makes index the current page; with recordPreviousPage the page shown until now is kept
        /// to go back to.
        /// </summary>
        private void SwitchWebPage(PageIndex index, bool recordPreviousPage)
        {
            if (recordPreviousPage && _currentIndex != PageIndex.None)
                _previousPages.Push(_currentIndex);
            _currentIndex = index;
        }

        public bool ContainsPreviousPage()
        {
            return _previousPages.Count > 0;
        }

        /// <summary>
        /// Goes back to the page shown before; a page that can not be rebuilt by index, or no
        /// page at all, closes the web page.
        /// </summary>
        public void PreviousPage()
        {
            while (_previousPages.Count > 0)
            {
                PageIndex index = _previousPages.Pop();
                if (RegisterPageURL.ContainsKey(index))
                {
                    _currentIndex = index;
                    SendOpenWebPage(RegisterPageURL[index].Invoke(_useDefaultController, ContainsPreviousPage()));
                    return;
                }
            }
            ClosePage();
        }

        private void ClearPageRecord()
        {
            _previousPages.Clear();
            _currentIndex = PageIndex.None;
        }
    }
}
