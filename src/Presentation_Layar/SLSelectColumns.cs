/*
 * Lets the user pick which fields go into a saved start-list layout, with one file pair for the PO
 * module and another shared by the SO and IN modules, chosen by GlobalVeriables.ModuleType. On
 * load, readFromFile reads the full catalog file and the saved customization file and takes each
 * line's text before the first '@' as its field name. Saved names fill the selected list, and
 * catalog names not already selected fill the available list. The two move buttons shift the
 * highlighted item between the lists, and Default replaces the selection with a fixed set of eight
 * names. Save rewrites the customization file with the full catalog line for each selected name,
 * in selected-list order.
 */
namespace ZalmeNia.Presentation_Layar
{
    using DevExpress.XtraEditors;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using ZalmeNia.DataAccess;

    /// <summary>
    /// Dialog form whose two list boxes always hold field names only; the full '@' lines are looked
    /// up again from the catalog whenever the selection is saved.
    /// </summary>
    public class SLSelectColumns : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private SimpleButton btnCancel;
        private SimpleButton btnDefault;
        private SimpleButton btnExit;
        private SimpleButton BtnAdd;
        private SimpleButton btnSave;
        /// <summary>
        /// Writer for the customization file, opened and closed inside btnSave_Click.
        /// </summary>
        private StreamWriter SaveFile;
        private ListBoxControl listBoxAvailFields;
        private ListBoxControl listBoxSelectedFields;
        private LabelControl labelListofFields;
        private LabelControl labelSelectedFields;
        /// <summary>
        /// Lines of the saved customization file, read on load to rebuild the selected list.
        /// </summary>
        private string[] Selectedlines;
        /// <summary>
        /// Full catalog lines for the current module, loaded again by both readFromFile and
        /// btnSave_Click.
        /// </summary>
        private string[] lines;
        private ArrayList arraylist1 = new ArrayList();
        private ArrayList arraylist2 = new ArrayList();

        public SLSelectColumns()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Moves the highlighted available field to the end of the selected list. The add comes
        /// before the removal because both steps read SelectedItem, and removing first could change
        /// what it returns.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            if (this.listBoxAvailFields.SelectedItem != null)
            {
                this.listBoxSelectedFields.Items.Add(this.listBoxAvailFields.SelectedItem);
                this.listBoxAvailFields.Items.Remove(this.listBoxAvailFields.SelectedItem);
            }
            else
            {
                XtraMessageBox.Show("No Items Selected.");
            }
        }

        /// <summary>
        /// Reverse of BtnAdd_Click: moves the highlighted selected field to the end of the
        /// available list.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.listBoxSelectedFields.SelectedItem != null)
            {
                this.listBoxAvailFields.Items.Add(this.listBoxSelectedFields.SelectedItem);
                this.listBoxSelectedFields.Items.Remove(this.listBoxSelectedFields.SelectedItem);
            }
            else
            {
                XtraMessageBox.Show("No Item Selected.");
            }
        }

        /// <summary>
        /// Writes the selection to disk. Each selected name is matched against the catalog, and the
        /// whole catalog line is written, not just the name.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "PO")
                {
                    // Empties the customization file before reading the catalog and reopening the
                    // file for writing.
                    File.WriteAllText(Application.StartupPath + @"\Setting\POSTART.Cus", string.Empty);
                    this.lines = File.ReadAllLines(Application.StartupPath + @"\Setting\ALLPOSTART.txt");
                    this.SaveFile = new StreamWriter(Application.StartupPath + @"\Setting\POSTART.Cus");
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    File.WriteAllText(Application.StartupPath + @"\Setting\SOSTART.Cus", string.Empty);
                    this.lines = File.ReadAllLines(Application.StartupPath + @"\Setting\ALLSOSTART.txt");
                    this.SaveFile = new StreamWriter(Application.StartupPath + @"\Setting\SOSTART.Cus");
                }
                // For each selected name in list order, scans the catalog and writes the first
                // line whose prefix matches. For example, "Balance" matches "Balance@…" and that
                // full line is written. A name with no catalog line writes nothing, and a catalog
                // line without '@' makes IndexOf return -1, so Substring throws.
                foreach (object selectedField in this.listBoxSelectedFields.Items)
                {
                    foreach (string catalogLine in this.lines)
                    {
                        string fieldName = catalogLine.Substring(0, catalogLine.IndexOf('@'));
                        if (selectedField.ToString() == fieldName)
                        {
                            this.SaveFile.WriteLine(catalogLine);
                            break;
                        }
                    }
                }
                // Closing flushes the buffered lines to the file.
                this.SaveFile.Close();
                // Save stays disabled until the form loads again.
                this.btnSave.Enabled = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Restores the eight default fields as the selection and puts the previous selection back
        /// into the available list.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (this.listBoxSelectedFields.Items == null)
            {
                this.listBoxSelectedFields.Items.Add("Customer A/C");
                this.listBoxSelectedFields.Items.Add("Cutsomer Name");
                this.listBoxSelectedFields.Items.Add("Telephone No");
                this.listBoxSelectedFields.Items.Add("Currency");
                this.listBoxSelectedFields.Items.Add("Credit Limits");
                this.listBoxSelectedFields.Items.Add("Balance");
                this.listBoxSelectedFields.Items.Add("Contact Name");
                this.listBoxSelectedFields.Items.Add("Turnover");
                this.listBoxAvailFields.Items.Remove("Customer A/C");
                this.listBoxAvailFields.Items.Remove("Cutsomer Name");
                this.listBoxAvailFields.Items.Remove("Telephone No");
                this.listBoxAvailFields.Items.Remove("Currency");
                this.listBoxAvailFields.Items.Remove("Credit Limits");
                this.listBoxAvailFields.Items.Remove("Balance");
                this.listBoxAvailFields.Items.Remove("Contact Name");
                this.listBoxAvailFields.Items.Remove("Turnover");
            }
            else
            {
                if (this.listBoxSelectedFields.Items != null)
                {
                    // Returns every current selection to the available list before the defaults
                    // replace it, so no field drops out of both lists.
                    foreach (object selectedField in this.listBoxSelectedFields.Items)
                    {
                        this.listBoxAvailFields.Items.Add(selectedField);
                    }
                    this.listBoxSelectedFields.Items.Clear();
                    // The eight names are added in this order, which becomes the saved file order.
                    // Each name is then removed from the available list so it does not appear in
                    // both lists.
                    this.listBoxSelectedFields.Items.Add("Customer A/C");
                    this.listBoxSelectedFields.Items.Add("Cutsomer Name");
                    this.listBoxSelectedFields.Items.Add("Telephone No");
                    this.listBoxSelectedFields.Items.Add("Currency");
                    this.listBoxSelectedFields.Items.Add("Credit Limits");
                    this.listBoxSelectedFields.Items.Add("Balance");
                    this.listBoxSelectedFields.Items.Add("Contact Name");
                    this.listBoxSelectedFields.Items.Add("Turnover");
                    this.listBoxAvailFields.Items.Remove("Customer A/C");
                    this.listBoxAvailFields.Items.Remove("Cutsomer Name");
                    this.listBoxAvailFields.Items.Remove("Telephone No");
                    this.listBoxAvailFields.Items.Remove("Currency");
                    this.listBoxAvailFields.Items.Remove("Credit Limits");
                    this.listBoxAvailFields.Items.Remove("Balance");
                    this.listBoxAvailFields.Items.Remove("Contact Name");
                    this.listBoxAvailFields.Items.Remove("Turnover");
                }
                return;
            }
        }

        /// <summary>
        /// Clears both lists before filling them from the files, so only file contents appear.
        /// </summary>
        private void SLSelectColumns_Load(object sender, EventArgs e)
        {
            this.btnSave.Enabled = true;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.listBoxAvailFields.Items.Clear();
            this.listBoxSelectedFields.Items.Clear();
            this.readFromFile();
        }

        /// <summary>
        /// Fills both lists for the current module. The selected list must be filled first because
        /// the available list is built by excluding its entries.
        /// </summary>
        private void readFromFile()
        {
            try
            {
                if (GlobalVeriables.ModuleType == "PO")
                {
                    this.lines = File.ReadAllLines(Application.StartupPath + @"\Setting\ALLPOSTART.txt");
                    this.Selectedlines = File.ReadAllLines(Application.StartupPath + @"\Setting\POSTART.Cus");
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    this.lines = File.ReadAllLines(Application.StartupPath + @"\Setting\ALLSOSTART.txt");
                    this.Selectedlines = File.ReadAllLines(Application.StartupPath + @"\Setting\SOSTART.Cus");
                }
                // Selected fields keep the order of the saved file.
                foreach (string str in this.Selectedlines)
                {
                    this.listBoxSelectedFields.Items.Add(str.Substring(0, str.IndexOf('@')));
                }
                // Adds each catalog field not already selected to the available list, in catalog
                // order. For example, catalog lines A@…, B@… and C@… with a saved B@… give
                // selected [B] and available [A, C].
                foreach (string catalogLine in this.lines)
                {
                    // Set to 1 when the catalog name is found among the selected names, which
                    // stops the inner scan early.
                    int matchFound = 0;
                    foreach (object selectedField in this.listBoxSelectedFields.Items)
                    {
                        string fieldName = catalogLine.Substring(0, catalogLine.IndexOf('@'));
                        if (selectedField.ToString() == fieldName)
                        {
                            matchFound = 1;
                            break;
                        }
                    }
                    if (matchFound == 0)
                    {
                        this.listBoxAvailFields.Items.Add(catalogLine.Substring(0, catalogLine.IndexOf('@')));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Disposes designer-held components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, sets captions and tab order, and wires the click handlers and the
        /// Load handler that triggers readFromFile.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxAvailFields = new ListBoxControl();
            this.labelListofFields = new LabelControl();
            this.btnCancel = new SimpleButton();
            this.BtnAdd = new SimpleButton();
            this.listBoxSelectedFields = new ListBoxControl();
            this.labelSelectedFields = new LabelControl();
            this.btnSave = new SimpleButton();
            this.btnExit = new SimpleButton();
            this.btnDefault = new SimpleButton();
            ((ISupportInitialize)this.listBoxAvailFields).BeginInit();
            ((ISupportInitialize)this.listBoxSelectedFields).BeginInit();
            base.SuspendLayout();
            this.listBoxAvailFields.Location = new Point(30, 0x29);
            this.listBoxAvailFields.Margin = new Padding(3, 2, 3, 2);
            this.listBoxAvailFields.Name = "listBoxAvailFields";
            this.listBoxAvailFields.Size = new Size(0xe8, 0x13f);
            this.listBoxAvailFields.TabIndex = 1;
            this.labelListofFields.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.labelListofFields.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelListofFields.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelListofFields.Location = new Point(30, 14);
            this.labelListofFields.Margin = new Padding(3, 2, 3, 2);
            this.labelListofFields.Name = "labelListofFields";
            this.labelListofFields.Size = new Size(0xe8, 0x17);
            this.labelListofFields.TabIndex = 0;
            this.labelListofFields.Text = "  List of Fields Available";
            this.btnCancel.Location = new Point(0x120, 0xc1);
            this.btnCancel.Margin = new Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x37, 0x23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.BtnAdd.Location = new Point(0x120, 0x90);
            this.BtnAdd.Margin = new Padding(3, 2, 3, 2);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new Size(0x37, 0x23);
            this.BtnAdd.TabIndex = 1;
            this.BtnAdd.Click += new EventHandler(this.BtnAdd_Click);
            this.listBoxSelectedFields.Location = new Point(0x170, 0x29);
            this.listBoxSelectedFields.Margin = new Padding(3, 2, 3, 2);
            this.listBoxSelectedFields.Name = "listBoxSelectedFields";
            this.listBoxSelectedFields.Size = new Size(0xe7, 0x13f);
            this.listBoxSelectedFields.TabIndex = 2;
            this.labelSelectedFields.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.labelSelectedFields.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelSelectedFields.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelSelectedFields.Location = new Point(0x16f, 14);
            this.labelSelectedFields.Margin = new Padding(3, 2, 3, 2);
            this.labelSelectedFields.Name = "labelSelectedFields";
            this.labelSelectedFields.Size = new Size(0xe8, 0x17);
            this.labelSelectedFields.TabIndex = 2;
            this.labelSelectedFields.Text = "  List of Fields Selected";
            this.btnSave.Location = new Point(0x1ca, 0x175);
            this.btnSave.Margin = new Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x40, 0x18);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnExit.Location = new Point(0x215, 0x175);
            this.btnExit.Margin = new Padding(3, 2, 3, 2);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x40, 0x18);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnDefault.Location = new Point(0x1c, 0x175);
            this.btnDefault.Margin = new Padding(3, 2, 3, 2);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new Size(0x40, 0x18);
            this.btnDefault.TabIndex = 6;
            this.btnDefault.Text = "Default";
            this.btnDefault.Click += new EventHandler(this.btnDefault_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x27b, 0x196);
            base.Controls.Add(this.listBoxAvailFields);
            base.Controls.Add(this.listBoxSelectedFields);
            base.Controls.Add(this.labelListofFields);
            base.Controls.Add(this.btnDefault);
            base.Controls.Add(this.labelSelectedFields);
            base.Controls.Add(this.btnExit);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.BtnAdd);
            base.LookAndFeel.SkinName = "The Asphalt World";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.Margin = new Padding(3, 2, 3, 2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SLSelectColumns";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Fields List";
            base.Load += new EventHandler(this.SLSelectColumns_Load);
            ((ISupportInitialize)this.listBoxAvailFields).EndInit();
            ((ISupportInitialize)this.listBoxSelectedFields).EndInit();
            base.ResumeLayout(false);
        }
    }
}
