using System;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;
using ZalmeNia;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;
using System.IO.Ports;
using System.Windows.Forms;
 
namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentDesign : XtraForm
    {
        /// <summary>
        /// Copy rows 1 to 8 sit about 32 pixels apart. Each email-option combo starts hidden on its
        /// printer combo's spot. Only copy 1's printer combo starts enabled. The copy spinner
        /// allows 1 to 8.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.strEmailId1.MenuManager = this.barManager1;
            this.strEmailId1.Name = "strEmailId1";

            this.strEmailId1.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.strEmailId1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.strEmailId1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.strEmailId1.Properties.Mask.MaskType = MaskType.RegEx;
            this.strEmailId1.Size = new Size(197, 23);
            this.strEmailId1.TabIndex = 10;
            this.strEmailId1.Visible = false;
            this.strEmailId1.Validating += new CancelEventHandler(this.strEmailId1_Validating);

            this.cmbEmailOptions8.Location = new Point(301, 386);
            this.cmbEmailOptions8.Margin = new Padding(3, 4, 3, 4);
            this.cmbEmailOptions8.MenuManager = this.barManager1;
            this.cmbEmailOptions8.Name = "cmbEmailOptions8";
            this.cmbEmailOptions8.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbEmailOptions8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbEmailOptions8.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbEmailOptions8.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbEmailOptions8.Size = new Size(188, 23);
            this.cmbEmailOptions8.TabIndex = 44;
            this.cmbEmailOptions8.Visible = false;
            this.cmbEmailOptions8.SelectedIndexChanged += new EventHandler(this.cmbEmailOptions8_SelectedIndexChanged);

            this.cmbEmailOptions7.Location = new Point(301, 356);
            this.cmbEmailOptions7.Margin = new Padding(3, 4, 3, 4);
            this.cmbEmailOptions7.MenuManager = this.barManager1;
            this.cmbEmailOptions7.Name = "cmbEmailOptions7";
            this.cmbEmailOptions7.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbEmailOptions7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbEmailOptions7.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbEmailOptions7.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbEmailOptions7.Size = new Size(188, 23);
            this.cmbEmailOptions7.TabIndex = 39;
            this.cmbEmailOptions7.Visible = false;
            this.cmbEmailOptions7.SelectedIndexChanged += new EventHandler(this.cmbEmailOptions7_SelectedIndexChanged);

            this.cmbEmailOptions6.Location = new Point(301, 324);
            this.cmbEmailOptions6.Margin = new Padding(3, 4, 3, 4);
            this.cmbEmailOptions6.MenuManager = this.barManager1;
            this.cmbEmailOptions6.Name = "cmbEmailOptions6";
            this.cmbEmailOptions6.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbEmailOptions6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbEmailOptions6.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbEmailOptions6.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbEmailOptions6.Size = new Size(188, 23);
            this.cmbEmailOptions6.TabIndex = 34;
            this.cmbEmailOptions6.Visible = false;
            this.cmbEmailOptions6.SelectedIndexChanged += new EventHandler(this.cmbEmailOptions6_SelectedIndexChanged);

            this.cmbEmailOptions5.Location = new Point(301, 292);
            this.cmbEmailOptions5.Margin = new Padding(3, 4, 3, 4);
            this.cmbEmailOptions5.MenuManager = this.barManager1;
            this.cmbEmailOptions5.Name = "cmbEmailOptions5";
            this.cmbEmailOptions5.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbEmailOptions5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbEmailOptions5.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbEmailOptions5.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbEmailOptions5.Size = new Size(188, 23);
            this.cmbEmailOptions5.TabIndex = 29;
            this.cmbEmailOptions5.Visible = false;
            this.cmbEmailOptions5.SelectedIndexChanged += new EventHandler(this.cmbEmailOptions5_SelectedIndexChanged);

            this.cmbEmailOptions4.Location = new Point(301, 260);
            this.cmbEmailOptions4.Margin = new Padding(3, 4, 3, 4);
            this.cmbEmailOptions4.MenuManager = this.barManager1;
            this.cmbEmailOptions4.Name = "cmbEmailOptions4";
            this.cmbEmailOptions4.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbEmailOptions4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbEmailOptions4.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbEmailOptions4.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbEmailOptions4.Size = new Size(188, 23);
            this.cmbEmailOptions4.TabIndex = 24;
            this.cmbEmailOptions4.Visible = false;
            this.cmbEmailOptions4.SelectedIndexChanged += new EventHandler(this.cmbEmailOptions4_SelectedIndexChanged);

            this.cmbEmailOptions3.Location = new Point(301, 228);
            this.cmbEmailOptions3.Margin = new Padding(3, 4, 3, 4);
            this.cmbEmailOptions3.MenuManager = this.barManager1;
            this.cmbEmailOptions3.Name = "cmbEmailOptions3";
            this.cmbEmailOptions3.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbEmailOptions3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbEmailOptions3.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbEmailOptions3.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbEmailOptions3.Size = new Size(188, 23);
            this.cmbEmailOptions3.TabIndex = 19;
            this.cmbEmailOptions3.Visible = false;
            this.cmbEmailOptions3.SelectedIndexChanged += new EventHandler(this.cmbEmailOptions3_SelectedIndexChanged);

            this.cmbEmailOptions2.Location = new Point(301, 196);
            this.cmbEmailOptions2.Margin = new Padding(3, 4, 3, 4);
            this.cmbEmailOptions2.MenuManager = this.barManager1;
            this.cmbEmailOptions2.Name = "cmbEmailOptions2";
            this.cmbEmailOptions2.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbEmailOptions2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbEmailOptions2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbEmailOptions2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbEmailOptions2.Size = new Size(188, 23);
            this.cmbEmailOptions2.TabIndex = 14;
            this.cmbEmailOptions2.Visible = false;
            this.cmbEmailOptions2.SelectedIndexChanged += new EventHandler(this.cmbEmailOptions2_SelectedIndexChanged);

            this.cmbEmailOptions1.Location = new Point(301, 164);
            this.cmbEmailOptions1.Margin = new Padding(3, 4, 3, 4);
            this.cmbEmailOptions1.MenuManager = this.barManager1;
            this.cmbEmailOptions1.Name = "cmbEmailOptions1";
            this.cmbEmailOptions1.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbEmailOptions1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbEmailOptions1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbEmailOptions1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbEmailOptions1.Size = new Size(188, 23);
            this.cmbEmailOptions1.TabIndex = 9;
            this.cmbEmailOptions1.Visible = false;
            this.cmbEmailOptions1.SelectedIndexChanged += new EventHandler(this.cmbEmailOptions1_SelectedIndexChanged);

            this.groupControl1.Controls.Add(this.cmbEmailMethod);
            this.groupControl1.Controls.Add(this.lblEmailMethod);
            this.groupControl1.Controls.Add(this.cmbPrintMethod);
            this.groupControl1.Controls.Add(this.cmbLayoutstyle);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnAddLayout);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.spinEdit2);
            this.groupControl1.Location = new Point(3, 4);
            this.groupControl1.Margin = new Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(842, 127);
            this.groupControl1.TabIndex = 284;
            this.groupControl1.Text = "Layout Style";

            this.cmbEmailMethod.EditValue = "Immediate";
            this.cmbEmailMethod.Enabled = false;
            this.cmbEmailMethod.Location = new Point(589, 90);
            this.cmbEmailMethod.Margin = new Padding(3, 4, 3, 4);
            this.cmbEmailMethod.Name = "cmbEmailMethod";
            this.cmbEmailMethod.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbEmailMethod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbEmailMethod.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbEmailMethod.Properties.Items.AddRange(new object[] { "Immediate", "Batch" });
            this.cmbEmailMethod.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbEmailMethod.Size = new Size(124, 23);
            this.cmbEmailMethod.TabIndex = 286;

            this.lblEmailMethod.Location = new Point(497, 94);
            this.lblEmailMethod.Margin = new Padding(3, 4, 3, 4);
            this.lblEmailMethod.Name = "lblEmailMethod";
            this.lblEmailMethod.Size = new Size(77, 16);
            this.lblEmailMethod.TabIndex = 287;
            this.lblEmailMethod.Text = "Email Method";

            this.cmbPrintMethod.EditValue = "Immediate";
            this.cmbPrintMethod.Location = new Point(310, 90);
            this.cmbPrintMethod.Margin = new Padding(3, 4, 3, 4);
            this.cmbPrintMethod.Name = "cmbPrintMethod";
            this.cmbPrintMethod.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbPrintMethod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrintMethod.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbPrintMethod.Properties.Items.AddRange(new object[] { "Immediate", "Batch" });
            this.cmbPrintMethod.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbPrintMethod.Size = new Size(148, 23);
            this.cmbPrintMethod.TabIndex = 6;
            this.cmbPrintMethod.SelectedIndexChanged += new EventHandler(this.cmbPrintMethod_SelectedIndexChanged);

            this.cmbLayoutstyle.EditValue = "Fixed A4 Plain Paper Style";
            this.cmbLayoutstyle.Location = new Point(124, 39);
            this.cmbLayoutstyle.Margin = new Padding(3, 4, 3, 4);
            this.cmbLayoutstyle.Name = "cmbLayoutstyle";
            this.cmbLayoutstyle.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbLayoutstyle.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLayoutstyle.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbLayoutstyle.Properties.Items.AddRange(new object[] { "Fixed A4 Plain Paper Style", "Customisable Layout" });
            this.cmbLayoutstyle.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbLayoutstyle.Size = new Size(278, 23);
            this.cmbLayoutstyle.TabIndex = 3;
            this.cmbLayoutstyle.SelectedIndexChanged += new EventHandler(this.cmbLayoutstyle_SelectedIndexChanged);

            this.labelControl3.Location = new Point(218, 94);
            this.labelControl3.Margin = new Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(72, 16);
            this.labelControl3.TabIndex = 285;
            this.labelControl3.Text = "Print Method";

            this.btnAddLayout.Location = new Point(422, 38);
            this.btnAddLayout.Margin = new Padding(3, 4, 3, 4);
            this.btnAddLayout.Name = "btnAddLayout";
            this.btnAddLayout.Size = new Size(84, 28);
            this.btnAddLayout.TabIndex = 4;
            this.btnAddLayout.Text = "Edit layouts";
            this.btnAddLayout.Click += new EventHandler(this.btnAddLayout_Click);

            this.labelControl12.Location = new Point(6, 43);
            this.labelControl12.Margin = new Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(78, 16);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "Modify Layout";

            this.labelControl18.Location = new Point(6, 94);
            this.labelControl18.Margin = new Padding(3, 4, 3, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(102, 16);
            this.labelControl18.TabIndex = 15;
            this.labelControl18.Text = "Number of Copies";

            this.spinEdit2.EditValue = 1M;
            this.spinEdit2.Location = new Point(124, 90);
            this.spinEdit2.Margin = new Padding(3, 4, 3, 4);
            this.spinEdit2.MenuManager = this.barManager1;
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinEdit2.Properties.EditValueChangedDelay = 1;
            this.spinEdit2.Properties.IsFloatValue = false;
            this.spinEdit2.Properties.Mask.EditMask = "n0";
            this.spinEdit2.Properties.MaxLength = 1;
            this.spinEdit2.Properties.MaxValue = 8M;
            this.spinEdit2.Properties.MinValue = 1M;
            this.spinEdit2.Size = new Size(55, 26);
            this.spinEdit2.TabIndex = 5;
            this.spinEdit2.ValueChanged += new EventHandler(this.spinEdit2_ValueChanged);

            this.labelControl40.Location = new Point(177, 140);
            this.labelControl40.Margin = new Padding(3, 4, 3, 4);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new Size(118, 16);
            this.labelControl40.TabIndex = 50;
            this.labelControl40.Text = "Print/Email Selection";

            this.cmbPrintEmail8.EditValue = "Print Only";
            this.cmbPrintEmail8.Enabled = false;
            this.cmbPrintEmail8.Location = new Point(176, 388);
            this.cmbPrintEmail8.Margin = new Padding(3, 4, 3, 4);
            this.cmbPrintEmail8.Name = "cmbPrintEmail8";
            this.cmbPrintEmail8.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbPrintEmail8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrintEmail8.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbPrintEmail8.Properties.Items.AddRange(new object[] { "Print Only", "Email Only", "Print and Email" });
            this.cmbPrintEmail8.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbPrintEmail8.Size = new Size(118, 23);
            this.cmbPrintEmail8.TabIndex = 43;
            this.cmbPrintEmail8.SelectedIndexChanged += new EventHandler(this.cmbPrintEmail8_SelectedIndexChanged);

            this.cmbPrintEmail7.EditValue = "Print Only";
            this.cmbPrintEmail7.Enabled = false;
            this.cmbPrintEmail7.Location = new Point(176, 356);
            this.cmbPrintEmail7.Margin = new Padding(3, 4, 3, 4);
            this.cmbPrintEmail7.Name = "cmbPrintEmail7";
            this.cmbPrintEmail7.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbPrintEmail7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrintEmail7.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbPrintEmail7.Properties.Items.AddRange(new object[] { "Print Only", "Email Only", "Print and Email" });
            this.cmbPrintEmail7.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbPrintEmail7.Size = new Size(118, 23);
            this.cmbPrintEmail7.TabIndex = 38;
            this.cmbPrintEmail7.SelectedIndexChanged += new EventHandler(this.cmbPrintEmail7_SelectedIndexChanged);

            this.cmbPrintEmail6.EditValue = "Print Only";
            this.cmbPrintEmail6.Enabled = false;
            this.cmbPrintEmail6.Location = new Point(176, 324);
            this.cmbPrintEmail6.Margin = new Padding(3, 4, 3, 4);
            this.cmbPrintEmail6.Name = "cmbPrintEmail6";
            this.cmbPrintEmail6.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbPrintEmail6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrintEmail6.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbPrintEmail6.Properties.Items.AddRange(new object[] { "Print Only", "Email Only", "Print and Email" });
            this.cmbPrintEmail6.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbPrintEmail6.Size = new Size(118, 23);
            this.cmbPrintEmail6.TabIndex = 33;
            this.cmbPrintEmail6.SelectedIndexChanged += new EventHandler(this.cmbPrintEmail6_SelectedIndexChanged);

            this.cmbPrintEmail5.EditValue = "Print Only";
            this.cmbPrintEmail5.Enabled = false;
            this.cmbPrintEmail5.Location = new Point(176, 292);
            this.cmbPrintEmail5.Margin = new Padding(3, 4, 3, 4);
            this.cmbPrintEmail5.Name = "cmbPrintEmail5";
            this.cmbPrintEmail5.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbPrintEmail5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrintEmail5.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbPrintEmail5.Properties.Items.AddRange(new object[] { "Print Only", "Email Only", "Print and Email" });
            this.cmbPrintEmail5.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbPrintEmail5.Size = new Size(118, 23);
            this.cmbPrintEmail5.TabIndex = 28;
            this.cmbPrintEmail5.SelectedIndexChanged += new EventHandler(this.cmbPrintEmail5_SelectedIndexChanged);

            this.cmbPrintEmail4.EditValue = "Print Only";
            this.cmbPrintEmail4.Enabled = false;
            this.cmbPrintEmail4.Location = new Point(176, 260);
            this.cmbPrintEmail4.Margin = new Padding(3, 4, 3, 4);
            this.cmbPrintEmail4.Name = "cmbPrintEmail4";
            this.cmbPrintEmail4.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbPrintEmail4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrintEmail4.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbPrintEmail4.Properties.Items.AddRange(new object[] { "Print Only", "Email Only", "Print and Email" });
            this.cmbPrintEmail4.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbPrintEmail4.Size = new Size(118, 23);
            this.cmbPrintEmail4.TabIndex = 23;
            this.cmbPrintEmail4.SelectedIndexChanged += new EventHandler(this.cmbPrintEmail4_SelectedIndexChanged);

            this.cmbPrintEmail3.EditValue = "Print Only";
            this.cmbPrintEmail3.Enabled = false;
            this.cmbPrintEmail3.Location = new Point(176, 228);
            this.cmbPrintEmail3.Margin = new Padding(3, 4, 3, 4);
            this.cmbPrintEmail3.Name = "cmbPrintEmail3";
            this.cmbPrintEmail3.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbPrintEmail3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrintEmail3.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbPrintEmail3.Properties.Items.AddRange(new object[] { "Print Only", "Email Only", "Print and Email" });
            this.cmbPrintEmail3.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbPrintEmail3.Size = new Size(118, 23);
            this.cmbPrintEmail3.TabIndex = 18;
            this.cmbPrintEmail3.SelectedIndexChanged += new EventHandler(this.cmbPrintEmail3_SelectedIndexChanged);

            this.cmbPrintEmail2.EditValue = "Print Only";
            this.cmbPrintEmail2.Enabled = false;
            this.cmbPrintEmail2.Location = new Point(176, 196);
            this.cmbPrintEmail2.Margin = new Padding(3, 4, 3, 4);
            this.cmbPrintEmail2.Name = "cmbPrintEmail2";
            this.cmbPrintEmail2.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbPrintEmail2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrintEmail2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbPrintEmail2.Properties.Items.AddRange(new object[] { "Print Only", "Email Only", "Print and Email" });
            this.cmbPrintEmail2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbPrintEmail2.Size = new Size(118, 23);
            this.cmbPrintEmail2.TabIndex = 13;
            this.cmbPrintEmail2.SelectedIndexChanged += new EventHandler(this.cmbPrintEmail2_SelectedIndexChanged);

            this.cmbPrintEmail1.EditValue = "Print Only";
            this.cmbPrintEmail1.Enabled = false;
            this.cmbPrintEmail1.Location = new Point(176, 164);
            this.cmbPrintEmail1.Margin = new Padding(3, 4, 3, 4);
            this.cmbPrintEmail1.Name = "cmbPrintEmail1";
            this.cmbPrintEmail1.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbPrintEmail1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrintEmail1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbPrintEmail1.Properties.Items.AddRange(new object[] { "Print Only", "Email Only", "Print and Email" });
            this.cmbPrintEmail1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbPrintEmail1.Size = new Size(118, 23);
            this.cmbPrintEmail1.TabIndex = 8;
            this.cmbPrintEmail1.SelectedIndexChanged += new EventHandler(this.cmbPrintEmail1_SelectedIndexChanged);

            this.labelControl25.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new Point(9, 391);
            this.labelControl25.Margin = new Padding(3, 4, 3, 4);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new Size(13, 17);
            this.labelControl25.TabIndex = 41;
            this.labelControl25.Text = "8.";

            this.labelControl26.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Location = new Point(9, 359);
            this.labelControl26.Margin = new Padding(3, 4, 3, 4);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new Size(13, 17);
            this.labelControl26.TabIndex = 40;
            this.labelControl26.Text = "7.";

            this.labelControl27.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Location = new Point(9, 327);
            this.labelControl27.Margin = new Padding(3, 4, 3, 4);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new Size(13, 17);
            this.labelControl27.TabIndex = 39;
            this.labelControl27.Text = "6.";

            this.labelControl28.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Location = new Point(9, 295);
            this.labelControl28.Margin = new Padding(3, 4, 3, 4);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new Size(13, 17);
            this.labelControl28.TabIndex = 38;
            this.labelControl28.Text = "5.";

            this.labelControl24.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new Point(9, 263);
            this.labelControl24.Margin = new Padding(3, 4, 3, 4);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new Size(13, 17);
            this.labelControl24.TabIndex = 37;
            this.labelControl24.Text = "4.";

            this.labelControl23.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new Point(9, 231);
            this.labelControl23.Margin = new Padding(3, 4, 3, 4);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new Size(13, 17);
            this.labelControl23.TabIndex = 36;
            this.labelControl23.Text = "3.";

            this.labelControl22.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new Point(9, 199);
            this.labelControl22.Margin = new Padding(3, 4, 3, 4);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new Size(13, 17);
            this.labelControl22.TabIndex = 35;
            this.labelControl22.Text = "2.";

            this.labelControl21.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new Point(9, 167);
            this.labelControl21.Margin = new Padding(3, 4, 3, 4);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new Size(13, 17);
            this.labelControl21.TabIndex = 34;
            this.labelControl21.Text = "1.";

            this.cmbCopyPrinterName8.Enabled = false;
            this.cmbCopyPrinterName8.Location = new Point(301, 386);
            this.cmbCopyPrinterName8.Margin = new Padding(3, 4, 3, 4);
            this.cmbCopyPrinterName8.MenuManager = this.barManager1;
            this.cmbCopyPrinterName8.Name = "cmbCopyPrinterName8";
            this.cmbCopyPrinterName8.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbCopyPrinterName8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCopyPrinterName8.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbCopyPrinterName8.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbCopyPrinterName8.Size = new Size(188, 23);
            this.cmbCopyPrinterName8.TabIndex = 24;

            this.cmbCopyPrinterName7.Enabled = false;
            this.cmbCopyPrinterName7.Location = new Point(301, 356);
            this.cmbCopyPrinterName7.Margin = new Padding(3, 4, 3, 4);
            this.cmbCopyPrinterName7.MenuManager = this.barManager1;
            this.cmbCopyPrinterName7.Name = "cmbCopyPrinterName7";
            this.cmbCopyPrinterName7.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbCopyPrinterName7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCopyPrinterName7.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbCopyPrinterName7.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbCopyPrinterName7.Size = new Size(188, 23);
            this.cmbCopyPrinterName7.TabIndex = 21;

            this.cmbCopyPrinterName6.Enabled = false;
            this.cmbCopyPrinterName6.Location = new Point(301, 324);
            this.cmbCopyPrinterName6.Margin = new Padding(3, 4, 3, 4);
            this.cmbCopyPrinterName6.MenuManager = this.barManager1;
            this.cmbCopyPrinterName6.Name = "cmbCopyPrinterName6";
            this.cmbCopyPrinterName6.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbCopyPrinterName6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCopyPrinterName6.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbCopyPrinterName6.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbCopyPrinterName6.Size = new Size(188, 23);
            this.cmbCopyPrinterName6.TabIndex = 18;

            this.cmbCopyPrinterName5.Enabled = false;
            this.cmbCopyPrinterName5.Location = new Point(301, 292);
            this.cmbCopyPrinterName5.Margin = new Padding(3, 4, 3, 4);
            this.cmbCopyPrinterName5.MenuManager = this.barManager1;
            this.cmbCopyPrinterName5.Name = "cmbCopyPrinterName5";
            this.cmbCopyPrinterName5.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbCopyPrinterName5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCopyPrinterName5.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbCopyPrinterName5.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbCopyPrinterName5.Size = new Size(188, 23);
            this.cmbCopyPrinterName5.TabIndex = 15;

            this.cmbCopyPrinterName4.Enabled = false;
            this.cmbCopyPrinterName4.Location = new Point(301, 260);
            this.cmbCopyPrinterName4.Margin = new Padding(3, 4, 3, 4);
            this.cmbCopyPrinterName4.MenuManager = this.barManager1;
            this.cmbCopyPrinterName4.Name = "cmbCopyPrinterName4";
            this.cmbCopyPrinterName4.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbCopyPrinterName4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCopyPrinterName4.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbCopyPrinterName4.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbCopyPrinterName4.Size = new Size(188, 23);
            this.cmbCopyPrinterName4.TabIndex = 12;

            this.cmbCopyPrinterName3.Enabled = false;
            this.cmbCopyPrinterName3.Location = new Point(301, 228);
            this.cmbCopyPrinterName3.Margin = new Padding(3, 4, 3, 4);
            this.cmbCopyPrinterName3.MenuManager = this.barManager1;
            this.cmbCopyPrinterName3.Name = "cmbCopyPrinterName3";
            this.cmbCopyPrinterName3.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbCopyPrinterName3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCopyPrinterName3.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbCopyPrinterName3.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbCopyPrinterName3.Size = new Size(188, 23);
            this.cmbCopyPrinterName3.TabIndex = 9;

            this.cmbCopyPrinterName2.Enabled = false;
            this.cmbCopyPrinterName2.Location = new Point(301, 196);
            this.cmbCopyPrinterName2.Margin = new Padding(3, 4, 3, 4);
            this.cmbCopyPrinterName2.MenuManager = this.barManager1;
            this.cmbCopyPrinterName2.Name = "cmbCopyPrinterName2";
            this.cmbCopyPrinterName2.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbCopyPrinterName2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCopyPrinterName2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbCopyPrinterName2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbCopyPrinterName2.Size = new Size(188, 23);
            this.cmbCopyPrinterName2.TabIndex = 6;

            this.cmbCopyPrinterName1.Location = new Point(301, 164);
            this.cmbCopyPrinterName1.Margin = new Padding(3, 4, 3, 4);
            this.cmbCopyPrinterName1.MenuManager = this.barManager1;
            this.cmbCopyPrinterName1.Name = "cmbCopyPrinterName1";
            this.cmbCopyPrinterName1.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.cmbCopyPrinterName1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCopyPrinterName1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbCopyPrinterName1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbCopyPrinterName1.Size = new Size(188, 23);
            this.cmbCopyPrinterName1.TabIndex = 3;

            this.txtNameCopy8.Enabled = false;
            this.txtNameCopy8.Location = new Point(33, 386);
            this.txtNameCopy8.Margin = new Padding(3, 4, 3, 4);
            this.txtNameCopy8.MenuManager = this.barManager1;
            this.txtNameCopy8.Name = "txtNameCopy8";
            this.txtNameCopy8.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.txtNameCopy8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNameCopy8.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtNameCopy8.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtNameCopy8.Size = new Size(133, 23);
            this.txtNameCopy8.TabIndex = 42;
            this.txtNameCopy8.Enter += new EventHandler(this.txtDocNoPrefix_Enter);
            this.txtNameCopy8.MouseDown += new MouseEventHandler(this.txtDocNoPrefix_MouseDown);
            this.txtNameCopy8.MouseUp += new MouseEventHandler(this.txtDocNoPrefix_MouseUp);

            this.txtNameCopy7.Enabled = false;
            this.txtNameCopy7.Location = new Point(33, 356);
            this.txtNameCopy7.Margin = new Padding(3, 4, 3, 4);
            this.txtNameCopy7.MenuManager = this.barManager1;
            this.txtNameCopy7.Name = "txtNameCopy7";
            this.txtNameCopy7.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.txtNameCopy7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNameCopy7.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtNameCopy7.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtNameCopy7.Size = new Size(133, 23);
            this.txtNameCopy7.TabIndex = 37;
            this.txtNameCopy7.Enter += new EventHandler(this.txtDocNoPrefix_Enter);
            this.txtNameCopy7.MouseDown += new MouseEventHandler(this.txtDocNoPrefix_MouseDown);
            this.txtNameCopy7.MouseUp += new MouseEventHandler(this.txtDocNoPrefix_MouseUp);

            this.txtNameCopy6.Enabled = false;
            this.txtNameCopy6.Location = new Point(33, 324);
            this.txtNameCopy6.Margin = new Padding(3, 4, 3, 4);
            this.txtNameCopy6.MenuManager = this.barManager1;
            this.txtNameCopy6.Name = "txtNameCopy6";
        }
    }
}
