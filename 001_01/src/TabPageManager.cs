/*
 * Hides and reshows pages of one TabControl while keeping their first order, by holding every page
 * captured at construction and reinserting a page at a position counted from its shown
 * predecessors.
 */
using System.Windows.Forms;

namespace v_util
{
    /// <summary>
    /// TabControlのタブページを、元の並び順を保ったまま表示・非表示にする
    /// </summary>
    public class TabPageManager
    {
        private TabControl _tabControl;
        private TabPage[] _tabPages;

        //作成時のタブページを元の並び順で控えておく
        public TabPageManager(TabControl tabControl)
        {
            _tabControl = tabControl;
            _tabPages = new TabPage[tabControl.TabPages.Count];
            ((System.Collections.ICollection)tabControl.TabPages).CopyTo(_tabPages, 0);
        }

        //index は元の並び順の番号
        public void ChangeTabPageVisible(int index, bool visible)
        {
            TabPage page = _tabPages[index];
            // Returns early when the page is already in the wanted state, so repeated calls change
            // nothing.
            if (_tabControl.TabPages.Contains(page) == visible)
            {
                return;
            }
            if (visible)
            {
                //元の並びで前にある表示中のページの数が挿入位置
                int pos = 0;
                for (int i = 0; i < index; i++)
                {
                    if (_tabControl.TabPages.Contains(_tabPages[i])) pos++;
                }
                // Example: pages A, B, C, D with B hidden; showing D counts A and C, so D goes in
                // at position 2.
                _tabControl.TabPages.Insert(pos, page);
            }
            else
            {
                _tabControl.TabPages.Remove(page);
            }
        }
    }
}
