// Stand-in for DevExpress WinForms (DevExpress.XtraTab): a tab control and its pages on the Windows Forms TabControl.
using System;
using System.Collections.Generic;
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

        public int Count
        {
            get { return owner.TabPages.Count; }
        }

        public XtraTabPage this[int index]
        {
            get { return (XtraTabPage)owner.TabPages[index]; }
        }

        /// <summary>Adds a new page with the given text and returns it.</summary>
        public XtraTabPage Add(string text)
        {
            XtraTabPage page = new XtraTabPage { Text = text };
            owner.TabPages.Add(page);
            return page;
        }

        public void Add(XtraTabPage page)
        {
            owner.TabPages.Add(page);
        }

        public void AddRange(XtraTabPage[] pages)
        {
            owner.TabPages.AddRange(pages);
        }

        public void Insert(int index, XtraTabPage page)
        {
            owner.TabPages.Insert(index, page);
        }

        public void Remove(XtraTabPage page)
        {
            owner.TabPages.Remove(page);
        }

        public void Clear()
        {
            owner.TabPages.Clear();
        }

        public int IndexOf(XtraTabPage page)
        {
            return owner.TabPages.IndexOf(page);
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly XtraTabPageCollection pages;

        public XtraTabControl()
        {
            pages = new XtraTabPageCollection(this);
        }

        public event EventHandler SelectedPageChanged;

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

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedPageChanged != null)
            {
                SelectedPageChanged(this, e);
            }
        }
    }
}
