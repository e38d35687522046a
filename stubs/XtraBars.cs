// Stand-in for DevExpress XtraBars and its Ribbon: the ribbon is shown with WinForms tool strips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// Carries no data in this stub, unlike DevExpress, where e.Item gives the clicked item.
    /// </summary>
    public class ItemClickEventArgs : EventArgs {
    }

    public enum BarButtonStyle { Default, DropDown }

    public class BarItem : Component {
        public string Caption { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() {
            if(ItemClick != null) ItemClick(this, new ItemClickEventArgs());
        }
    }

    public class BarButtonItem : BarItem {
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
    }

    public class PopupMenu : Component, ISupportInitialize {
        public PopupMenu(IContainer container) {
            container.Add(this);
        }

        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public Ribbon.RibbonControl Ribbon { get; set; }
        public string Name { get; set; }

        public void BeginInit() {
        }

        public void EndInit() {
        }
    }
}

namespace DevExpress.XtraBars.Ribbon {
    public enum RibbonControlStyle { Office2010 }

    public class ApplicationMenu : PopupMenu {
        public ApplicationMenu(IContainer container) : base(container) {
        }
    }

    public class RibbonQuickAccessToolbar {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        /// <summary>
        /// Ignored here, so no customize item is drawn.
        /// </summary>
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonPage : Component {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPageGroup : Component {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; }
        public string Text { get; set; }
    }

    public class RibbonStatusBar : StatusStrip {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonForm : XtraEditors.XtraForm {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize {
        public RibbonControl() {
            Dock = DockStyle.Top;
        }

        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        /// <summary>
        /// Ignored here; the strips look the same for every style.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        /// <summary>
        /// Setting it has no effect here, because every page is shown at once.
        /// </summary>
        public RibbonPage SelectedPage { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();

        public void BeginInit() {
        }

        /// <summary>
        /// Pages are not drawn as tabs: every group of every page goes onto one strip with large
        /// images, and the application menu and quick access items go onto a second strip.
        /// </summary>
        public void EndInit() {
            ToolStrip toolbar = new ToolStrip(), pages = new ToolStrip { ImageScalingSize = new Size(32, 32) };
            ToolStripDropDownButton application = new ToolStripDropDownButton(ApplicationButtonText);
            ((PopupMenu)ApplicationButtonDropDownControl).ItemLinks.ForEach(item => application.DropDownItems.Add(Button(item, false)));
            toolbar.Items.Add(application);
            Toolbar.ItemLinks.ForEach(item => toolbar.Items.Add(Button(item, false)));
            foreach(RibbonPageGroup group in Pages.SelectMany(p => p.Groups)) {
                pages.Items.Add(new ToolStripLabel(group.Text + ":"));
                group.ItemLinks.ForEach(item => pages.Items.Add(Button(item, true)));
                pages.Items.Add(new ToolStripSeparator());
            }
            Controls.Add(pages);
            Controls.Add(toolbar);
        }

        // A drop-down item opens its menu from its arrow, and its own part raises ItemClick as any other item does.
        static ToolStripItem Button(BarItem item, bool large) {
            BarButtonItem button = item as BarButtonItem;
            ToolStripItem result;
            if(button != null && button.ButtonStyle == BarButtonStyle.DropDown) {
                ToolStripSplitButton split = new ToolStripSplitButton();
                button.DropDownControl.ItemLinks.ForEach(link => split.DropDownItems.Add(Button(link, false)));
                split.ButtonClick += (s, e) => item.PerformClick();
                result = split;
            } else {
                result = new ToolStripMenuItem();
                result.Click += (s, e) => item.PerformClick();
            }
            result.Text = item.Caption;
            result.Image = large ? item.LargeGlyph : item.Glyph;
            if(large) result.TextImageRelation = TextImageRelation.ImageAboveText;
            return result;
        }
    }
}
