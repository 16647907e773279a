// Stand-in for DevExpress WinForms (DevExpress.XtraTab): a tab control and its pages on the Windows Forms TabControl.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    /// <summary>The pages of an XtraTabControl, kept in the underlying TabControl.</summary>
    public class XtraTabPageCollection
    {
        private readonly TabControl owner;

        internal XtraTabPageCollection(TabControl owner)
        {
            this.owner = owner;
        }

        /// <summary>Adds a new page with the given text and returns it.</summary>
        public XtraTabPage Add(string text)
        {
            XtraTabPage page = new XtraTabPage { Text = text };
            owner.TabPages.Add(page);
            return page;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            owner.TabPages.AddRange(pages);
        }

        public void Insert(int index, XtraTabPage page)
        {
            owner.TabPages.Insert(index, page);
        }

        public void Clear()
        {
            owner.TabPages.Clear();
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly XtraTabPageCollection pages;

        public XtraTabControl()
        {
            pages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages
        {
            get { return pages; }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set
            {
                int index = base.TabPages.IndexOf(value);
                if (index >= 0)
                {
                    SelectedIndex = index;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
