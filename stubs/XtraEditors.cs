// Stand-in for DevExpress XtraEditors, LookAndFeel and XtraTabbedMdi, built on WinForms controls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
    public class XtraForm : Form {
    }

    public static class XtraMessageBox {
        /// <summary>
        /// Shows a standard WinForms message box, without DevExpress skinning.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class LabelControl : Label {
    }

    public class SimpleButton : Button {
    }

    public class SpinEdit : NumericUpDown {
        public SpinEdit() {
            Maximum = 1000000000;
            DecimalPlaces = 2;
        }
    }

    public class DateEdit : DateTimePicker {
        public DateEdit() {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "dd.MM.yyyy HH:mm";
        }

        public DateTime DateTime {
            get { return Value; }
            set { Value = value; }
        }
    }

    public class LookUpEdit : ComboBox {
        public LookUpEdit() {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new Repository.RepositoryItemLookUpEdit { Editor = this };
        }

        public Repository.RepositoryItemLookUpEdit Properties { get; }
        public event EventHandler EditValueChanged;

        public object EditValue {
            get { return SelectedItem; }
        }

        public int ItemIndex {
            set { SelectedIndex = value < Items.Count ? value : -1; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);
            if(EditValueChanged != null) EditValueChanged(this, e);
        }
    }
}

namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemLookUpEdit {
        internal ComboBox Editor;

        public object DataSource {
            set {
                // The items are copied once, so later changes to the source list don't appear,
                // unlike a bound DevExpress lookup.
                foreach(object item in (IEnumerable)value) Editor.Items.Add(item);
            }
        }

        public string DisplayMember {
            set { Editor.DisplayMember = value; }
        }
    }
}

namespace DevExpress.LookAndFeel {
    public class UserLookAndFeel {
        /// <summary>
        /// Ignored here; no skin is applied to any control.
        /// </summary>
        public string SkinName { get; set; }
    }

    public class DefaultLookAndFeel : Component {
        public DefaultLookAndFeel(IContainer container) {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.XtraTab {
    public enum ClosePageButtonShowMode { InAllTabPageHeaders }
}

namespace DevExpress.XtraTabbedMdi {
    // Tabs are not drawn: the children open as ordinary MDI windows.
    public class XtraTabbedMdiManager : Component, ISupportInitialize {
        public XtraTabbedMdiManager(IContainer container) {
            container.Add(this);
        }

        public XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public Form MdiParent { get; set; }

        public void BeginInit() {
        }

        public void EndInit() {
        }
    }
}
