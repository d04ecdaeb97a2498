namespace ZalmeNia.Presentation_Layar
{
    partial class AddSLPL
    {
        private void InitializeComponentPart5()
        {
            this.txtActivityTurnLastYr.EnterMoveNextControl = true;
            this.txtActivityTurnLastYr.Location = new System.Drawing.Point(327, 57);
            this.txtActivityTurnLastYr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtActivityTurnLastYr.Name = "txtActivityTurnLastYr";
            this.txtActivityTurnLastYr.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.txtActivityTurnLastYr.Properties.Appearance.Options.UseForeColor = true;
            this.txtActivityTurnLastYr.Properties.Mask.EditMask = "n2";
            this.txtActivityTurnLastYr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtActivityTurnLastYr.Size = new System.Drawing.Size(128, 23);
            this.txtActivityTurnLastYr.TabIndex = 45;
            // 
            // grdActivity
            // 
            this.grdActivity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdActivity.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdActivity.Location = new System.Drawing.Point(0, 86);
            this.grdActivity.MainView = this.grdvwActivity;
            this.grdActivity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdActivity.Name = "grdActivity";
            this.grdActivity.Size = new System.Drawing.Size(1104, 285);
            this.grdActivity.TabIndex = 49;
            this.grdActivity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwActivity});
            this.grdActivity.Visible = false;
            // 
            // grdvwActivity
            // 
            this.grdvwActivity.GridControl = this.grdActivity;
            this.grdvwActivity.Name = "grdvwActivity";
            this.grdvwActivity.OptionsBehavior.Editable = false;
            this.grdvwActivity.OptionsView.ColumnAutoWidth = false;
            this.grdvwActivity.OptionsView.ShowGroupPanel = false;
            this.grdvwActivity.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwActivity_FocusedRowChanged);
            this.grdvwActivity.DoubleClick += new System.EventHandler(this.grdvwActivity_DoubleClick);
            // 
            // txtActivityTurnThisYr
            // 
            this.txtActivityTurnThisYr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtActivityTurnThisYr.Enabled = false;
            this.txtActivityTurnThisYr.EnterMoveNextControl = true;
            this.txtActivityTurnThisYr.Location = new System.Drawing.Point(327, 20);
            this.txtActivityTurnThisYr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtActivityTurnThisYr.Name = "txtActivityTurnThisYr";
            this.txtActivityTurnThisYr.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.txtActivityTurnThisYr.Properties.Appearance.Options.UseForeColor = true;
            this.txtActivityTurnThisYr.Properties.Mask.EditMask = "n2";
            this.txtActivityTurnThisYr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtActivityTurnThisYr.Size = new System.Drawing.Size(128, 23);
            this.txtActivityTurnThisYr.TabIndex = 44;
            // 
            // txtActivityCrLimit
            // 
            this.txtActivityCrLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtActivityCrLimit.Enabled = false;
            this.txtActivityCrLimit.EnterMoveNextControl = true;
            this.txtActivityCrLimit.Location = new System.Drawing.Point(80, 20);
            this.txtActivityCrLimit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtActivityCrLimit.Name = "txtActivityCrLimit";
            this.txtActivityCrLimit.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.txtActivityCrLimit.Properties.Appearance.Options.UseForeColor = true;
            this.txtActivityCrLimit.Properties.Mask.EditMask = "n2";
            this.txtActivityCrLimit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtActivityCrLimit.Size = new System.Drawing.Size(112, 23);
            this.txtActivityCrLimit.TabIndex = 42;
            // 
            // txtActivityBalance
            // 
            this.txtActivityBalance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtActivityBalance.Enabled = false;
            this.txtActivityBalance.EnterMoveNextControl = true;
            this.txtActivityBalance.Location = new System.Drawing.Point(80, 58);
            this.txtActivityBalance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtActivityBalance.Name = "txtActivityBalance";
            this.txtActivityBalance.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.txtActivityBalance.Properties.Appearance.Options.UseForeColor = true;
            this.txtActivityBalance.Properties.Mask.EditMask = "n2";
            this.txtActivityBalance.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtActivityBalance.Size = new System.Drawing.Size(112, 23);
            this.txtActivityBalance.TabIndex = 43;
            // 
            // labelControl43
            // 
            this.labelControl43.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl43.Location = new System.Drawing.Point(8, 23);
            this.labelControl43.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(65, 16);
            this.labelControl43.TabIndex = 36;
            this.labelControl43.Text = "Credit Limit";
            // 
            // labelControl42
            // 
            this.labelControl42.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl42.Location = new System.Drawing.Point(8, 62);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(44, 16);
            this.labelControl42.TabIndex = 37;
            this.labelControl42.Text = "Balance";
            // 
            // labelControl38
            // 
            this.labelControl38.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl38.Location = new System.Drawing.Point(571, 58);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(26, 16);
            this.labelControl38.TabIndex = 41;
            this.labelControl38.Text = "Year";
            // 
            // labelControl41
            // 
            this.labelControl41.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl41.Location = new System.Drawing.Point(218, 22);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(98, 16);
            this.labelControl41.TabIndex = 38;
            this.labelControl41.Text = "T/Over This Year";
            // 
            // labelControl39
            // 
            this.labelControl39.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl39.Location = new System.Drawing.Point(571, 23);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(36, 16);
            this.labelControl39.TabIndex = 40;
            this.labelControl39.Text = "Period";
            // 
            // labelControl40
            // 
            this.labelControl40.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl40.Location = new System.Drawing.Point(217, 59);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(97, 16);
            this.labelControl40.TabIndex = 39;
            this.labelControl40.Text = "T/Over Last Year";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.txtOver150days);
            this.panelControl7.Controls.Add(this.labelControl44);
            this.panelControl7.Controls.Add(this.txtOver120days);
            this.panelControl7.Controls.Add(this.txtOver90days);
            this.panelControl7.Controls.Add(this.txtOver60days);
            this.panelControl7.Controls.Add(this.txtOver30days);
            this.panelControl7.Controls.Add(this.txtCurr);
            this.panelControl7.Controls.Add(this.labelControl37);
            this.panelControl7.Controls.Add(this.labelControl36);
            this.panelControl7.Controls.Add(this.labelControl35);
            this.panelControl7.Controls.Add(this.labelControl34);
            this.panelControl7.Controls.Add(this.labelControl33);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl7.Location = new System.Drawing.Point(0, 375);
            this.panelControl7.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1107, 60);
            this.panelControl7.TabIndex = 1;
            // 
            // txtOver150days
            // 
            this.txtOver150days.EditValue = "";
            this.txtOver150days.Enabled = false;
            this.txtOver150days.EnterMoveNextControl = true;
            this.txtOver150days.Location = new System.Drawing.Point(703, 30);
            this.txtOver150days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver150days.Name = "txtOver150days";
            this.txtOver150days.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOver150days.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOver150days.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOver150days.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOver150days.Size = new System.Drawing.Size(117, 23);
            this.txtOver150days.TabIndex = 25;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(735, 7);
            this.labelControl44.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(82, 16);
            this.labelControl44.TabIndex = 24;
            this.labelControl44.Text = "Over 150 days";
            // 
            // txtOver120days
            // 
            this.txtOver120days.EditValue = "";
            this.txtOver120days.Enabled = false;
            this.txtOver120days.EnterMoveNextControl = true;
            this.txtOver120days.Location = new System.Drawing.Point(573, 30);
            this.txtOver120days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver120days.Name = "txtOver120days";
            this.txtOver120days.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOver120days.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOver120days.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOver120days.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOver120days.Size = new System.Drawing.Size(117, 23);
            this.txtOver120days.TabIndex = 23;
            // 
            // txtOver90days
            // 
            this.txtOver90days.EditValue = "";
            this.txtOver90days.Enabled = false;
            this.txtOver90days.EnterMoveNextControl = true;
            this.txtOver90days.Location = new System.Drawing.Point(442, 30);
            this.txtOver90days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver90days.Name = "txtOver90days";
            this.txtOver90days.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOver90days.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOver90days.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOver90days.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOver90days.Size = new System.Drawing.Size(117, 23);
            this.txtOver90days.TabIndex = 22;
            // 
            // txtOver60days
            // 
            this.txtOver60days.EditValue = "";
            this.txtOver60days.Enabled = false;
            this.txtOver60days.EnterMoveNextControl = true;
            this.txtOver60days.Location = new System.Drawing.Point(311, 30);
            this.txtOver60days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver60days.Name = "txtOver60days";
            this.txtOver60days.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOver60days.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOver60days.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOver60days.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOver60days.Size = new System.Drawing.Size(117, 23);
            this.txtOver60days.TabIndex = 21;
            // 
            // txtOver30days
            // 
            this.txtOver30days.EditValue = "";
            this.txtOver30days.Enabled = false;
            this.txtOver30days.EnterMoveNextControl = true;
            this.txtOver30days.Location = new System.Drawing.Point(181, 30);
            this.txtOver30days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver30days.Name = "txtOver30days";
            this.txtOver30days.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOver30days.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOver30days.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOver30days.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOver30days.Size = new System.Drawing.Size(117, 23);
            this.txtOver30days.TabIndex = 20;
            // 
            // txtCurr
            // 
            this.txtCurr.EditValue = "";
            this.txtCurr.Enabled = false;
            this.txtCurr.EnterMoveNextControl = true;
            this.txtCurr.Location = new System.Drawing.Point(50, 30);
            this.txtCurr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurr.Name = "txtCurr";
            this.txtCurr.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCurr.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurr.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurr.Size = new System.Drawing.Size(117, 23);
            this.txtCurr.TabIndex = 19;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(604, 7);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(82, 16);
            this.labelControl37.TabIndex = 19;
            this.labelControl37.Text = "Over 120 days";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(481, 7);
            this.labelControl36.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(75, 16);
            this.labelControl36.TabIndex = 18;
            this.labelControl36.Text = "Over 90 days";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(351, 6);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(75, 16);
            this.labelControl35.TabIndex = 17;
            this.labelControl35.Text = "Over 60 days";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(218, 7);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(75, 16);
            this.labelControl34.TabIndex = 16;
            this.labelControl34.Text = "Over 30 days";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(115, 6);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(43, 16);
            this.labelControl33.TabIndex = 15;
            this.labelControl33.Text = "Current";
            // 
            // xtraTabPageSplPrices
            // 
            this.xtraTabPageSplPrices.Controls.Add(this.panelControl9);
            this.xtraTabPageSplPrices.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageSplPrices.Name = "xtraTabPageSplPrices";
            this.xtraTabPageSplPrices.Size = new System.Drawing.Size(1107, 435);
            this.xtraTabPageSplPrices.Text = "Spl. Prices";
            // 
            // panelControl9
            // 
            this.panelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl9.Controls.Add(this.btnPrintSplPrice);
            this.panelControl9.Controls.Add(this.btnDeleteLine);
            this.panelControl9.Controls.Add(this.grdSplPrice);
            this.panelControl9.Location = new System.Drawing.Point(3, 4);
            this.panelControl9.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1074, 427);
            this.panelControl9.TabIndex = 0;
            // 
            // btnPrintSplPrice
            // 
            this.btnPrintSplPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintSplPrice.Location = new System.Drawing.Point(100, 390);
            this.btnPrintSplPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrintSplPrice.Name = "btnPrintSplPrice";
            this.btnPrintSplPrice.Size = new System.Drawing.Size(87, 28);
            this.btnPrintSplPrice.TabIndex = 15;
            this.btnPrintSplPrice.Text = "Print";
            this.btnPrintSplPrice.Click += new System.EventHandler(this.btnPrintSplPrice_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteLine.Location = new System.Drawing.Point(6, 390);
            this.btnDeleteLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(87, 28);
            this.btnDeleteLine.TabIndex = 14;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // grdSplPrice
            // 
            this.grdSplPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSplPrice.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdSplPrice.Location = new System.Drawing.Point(6, 6);
            this.grdSplPrice.LookAndFeel.SkinName = "The Asphalt World";
            this.grdSplPrice.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdSplPrice.MainView = this.grdvwSplPrice;
            this.grdSplPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdSplPrice.Name = "grdSplPrice";
            this.grdSplPrice.Size = new System.Drawing.Size(1063, 377);
            this.grdSplPrice.TabIndex = 2;
            this.grdSplPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSplPrice});
            this.grdSplPrice.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdSplPrice_ProcessGridKey);
            // 
            // grdvwSplPrice
            // 
            this.grdvwSplPrice.GridControl = this.grdSplPrice;
            this.grdvwSplPrice.IndicatorWidth = 40;
            this.grdvwSplPrice.Name = "grdvwSplPrice";
            this.grdvwSplPrice.OptionsView.ShowGroupPanel = false;
            this.grdvwSplPrice.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwSplPrice_CustomDrawColumnHeader);
            this.grdvwSplPrice.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdvwSplPrice_CustomDrawRowIndicator);
            this.grdvwSplPrice.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwSplPrice_CustomRowCellEdit);
            this.grdvwSplPrice.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwSplPrice_ShowingEditor);
            this.grdvwSplPrice.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grdvwSplPrice_FocusedColumnChanged);
            this.grdvwSplPrice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwSplPrice_CellValueChanged);
            this.grdvwSplPrice.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwSplPrice_CellValueChanging);
            this.grdvwSplPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdvwSplPrice_KeyDown);
            this.grdvwSplPrice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwSplPrice_MouseDown);
            this.grdvwSplPrice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwSplPrice_MouseUp);
            this.grdvwSplPrice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwSplPrice_MouseMove);
            this.grdvwSplPrice.GotFocus += new System.EventHandler(this.grdvwSplPrice_GotFocus);
            this.grdvwSplPrice.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwSplPrice_ValidatingEditor);
            // 
            // xtraTabPageSLPL
            // 
            this.xtraTabPageSLPL.Controls.Add(this.panelControl11);
            this.xtraTabPageSLPL.Controls.Add(this.panelControl8);
            this.xtraTabPageSLPL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageSLPL.Name = "xtraTabPageSLPL";
            this.xtraTabPageSLPL.Size = new System.Drawing.Size(1107, 435);
            this.xtraTabPageSLPL.Text = "Purchase";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.grdLedgerEntries);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl11.Location = new System.Drawing.Point(0, 62);
            this.panelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(1107, 373);
            this.panelControl11.TabIndex = 0;
            // 
            // grdLedgerEntries
            // 
            this.grdLedgerEntries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLedgerEntries.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdLedgerEntries.Location = new System.Drawing.Point(2, 2);
            this.grdLedgerEntries.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdLedgerEntries.MainView = this.grdvwLedgerEntries;
            this.grdLedgerEntries.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdLedgerEntries.Name = "grdLedgerEntries";
            this.grdLedgerEntries.Size = new System.Drawing.Size(1103, 369);
            this.grdLedgerEntries.TabIndex = 50;
            this.grdLedgerEntries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwLedgerEntries});
            // 
            // grdvwLedgerEntries
            // 
            this.grdvwLedgerEntries.GridControl = this.grdLedgerEntries;
            this.grdvwLedgerEntries.Name = "grdvwLedgerEntries";
            this.grdvwLedgerEntries.OptionsBehavior.Editable = false;
            this.grdvwLedgerEntries.OptionsView.ColumnAutoWidth = false;
            this.grdvwLedgerEntries.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.btnExpand);
            this.panelControl8.Controls.Add(this.btnCollapse);
            this.panelControl8.Controls.Add(this.btnPrintGrid);
            this.panelControl8.Controls.Add(this.cboLedgerYear);
            this.panelControl8.Controls.Add(this.cboLedgerPeriod);
            this.panelControl8.Controls.Add(this.lblLedgerYear);
            this.panelControl8.Controls.Add(this.lblLedgerPeriod);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(1107, 62);
            this.panelControl8.TabIndex = 0;
            // 
            // btnExpand
            // 
            this.btnExpand.ImageOptions.ImageIndex = 7;
            this.btnExpand.ImageOptions.ImageList = this.imageCollection1;
            this.btnExpand.Location = new System.Drawing.Point(839, 21);
            this.btnExpand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(27, 28);
            this.btnExpand.TabIndex = 60;
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // btnCollapse
            // 
            this.btnCollapse.ImageOptions.ImageIndex = 6;
            this.btnCollapse.ImageOptions.ImageList = this.imageCollection1;
            this.btnCollapse.Location = new System.Drawing.Point(881, 21);
            this.btnCollapse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCollapse.Name = "btnCollapse";
            this.btnCollapse.Size = new System.Drawing.Size(27, 28);
            this.btnCollapse.TabIndex = 59;
            this.btnCollapse.Text = "simpleButton3";
            this.btnCollapse.Click += new System.EventHandler(this.btnCollapse_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Location = new System.Drawing.Point(723, 21);
            this.btnPrintGrid.LookAndFeel.SkinName = "The Asphalt World";
            this.btnPrintGrid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPrintGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(87, 28);
            this.btnPrintGrid.TabIndex = 58;
            this.btnPrintGrid.Text = "Print";
            // 
            // cboLedgerYear
            // 
            this.cboLedgerYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLedgerYear.EnterMoveNextControl = true;
            this.cboLedgerYear.Location = new System.Drawing.Point(508, 25);
            this.cboLedgerYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboLedgerYear.MenuManager = this.barManager1;
            this.cboLedgerYear.Name = "cboLedgerYear";
            this.cboLedgerYear.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboLedgerYear.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboLedgerYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLedgerYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboLedgerYear.Size = new System.Drawing.Size(108, 23);
            this.cboLedgerYear.TabIndex = 56;
            this.cboLedgerYear.SelectedIndexChanged += new System.EventHandler(this.cboLedgerYear_SelectedIndexChanged);
            // 
            // cboLedgerPeriod
            // 
            this.cboLedgerPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLedgerPeriod.EnterMoveNextControl = true;
            this.cboLedgerPeriod.Location = new System.Drawing.Point(242, 25);
            this.cboLedgerPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboLedgerPeriod.MenuManager = this.barManager1;
            this.cboLedgerPeriod.Name = "cboLedgerPeriod";
            this.cboLedgerPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboLedgerPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboLedgerPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLedgerPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboLedgerPeriod.Size = new System.Drawing.Size(117, 23);
            this.cboLedgerPeriod.TabIndex = 55;
            this.cboLedgerPeriod.SelectedIndexChanged += new System.EventHandler(this.cboLedgerPeriod_SelectedIndexChanged);
            // 
            // lblLedgerYear
            // 
            this.lblLedgerYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLedgerYear.Location = new System.Drawing.Point(463, 28);
            this.lblLedgerYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLedgerYear.Name = "lblLedgerYear";
            this.lblLedgerYear.Size = new System.Drawing.Size(26, 16);
            this.lblLedgerYear.TabIndex = 54;
            this.lblLedgerYear.Text = "Year";
            // 
            // lblLedgerPeriod
            // 
            this.lblLedgerPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLedgerPeriod.Location = new System.Drawing.Point(189, 28);
            this.lblLedgerPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLedgerPeriod.Name = "lblLedgerPeriod";
            this.lblLedgerPeriod.Size = new System.Drawing.Size(36, 16);
            this.lblLedgerPeriod.TabIndex = 53;
            this.lblLedgerPeriod.Text = "Period";
            // 
            // xtraTabPageMemoCon
            // 
            this.xtraTabPageMemoCon.Controls.Add(this.memoEdit1);
            this.xtraTabPageMemoCon.Controls.Add(this.txtFax);
            this.xtraTabPageMemoCon.Controls.Add(this.txtTelph);
            this.xtraTabPageMemoCon.Controls.Add(this.txtContactName);
            this.xtraTabPageMemoCon.Controls.Add(this.labelControl47);
            this.xtraTabPageMemoCon.Controls.Add(this.labelControl46);
            this.xtraTabPageMemoCon.Controls.Add(this.labelControl45);
            this.xtraTabPageMemoCon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageMemoCon.Name = "xtraTabPageMemoCon";
            this.xtraTabPageMemoCon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xtraTabPageMemoCon.Size = new System.Drawing.Size(1107, 435);
            this.xtraTabPageMemoCon.Text = "Memo && Contact";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit1.Location = new System.Drawing.Point(15, 15);
            this.memoEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memoEdit1.MenuManager = this.barManager1;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.memoEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoEdit1.Size = new System.Drawing.Size(1063, 213);
            this.memoEdit1.TabIndex = 1;
            // 
            // txtFax
            // 
            this.txtFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(113, 351);
            this.txtFax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFax.MenuManager = this.barManager1;
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFax.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFax.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtFax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFax.Size = new System.Drawing.Size(138, 23);
            this.txtFax.TabIndex = 4;
            this.txtFax.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtFax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtFax.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // txtTelph
            // 
            this.txtTelph.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTelph.EnterMoveNextControl = true;
            this.txtTelph.Location = new System.Drawing.Point(113, 314);
            this.txtTelph.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTelph.MenuManager = this.barManager1;
            this.txtTelph.Name = "txtTelph";
            this.txtTelph.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTelph.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTelph.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtTelph.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTelph.Size = new System.Drawing.Size(138, 23);
            this.txtTelph.TabIndex = 3;
            this.txtTelph.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtTelph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtTelph.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // txtContactName
            // 
            this.txtContactName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtContactName.EnterMoveNextControl = true;
            this.txtContactName.Location = new System.Drawing.Point(113, 278);
            this.txtContactName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtContactName.MenuManager = this.barManager1;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtContactName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtContactName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtContactName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtContactName.Size = new System.Drawing.Size(138, 23);
            this.txtContactName.TabIndex = 2;
            this.txtContactName.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtContactName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtContactName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // labelControl47
            // 
            this.labelControl47.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl47.Location = new System.Drawing.Point(15, 354);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(21, 16);
            this.labelControl47.TabIndex = 2;
            this.labelControl47.Text = "Fax";
            // 
            // labelControl46
            // 
            this.labelControl46.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl46.Location = new System.Drawing.Point(15, 318);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(60, 16);
            this.labelControl46.TabIndex = 1;
            this.labelControl46.Text = "Telephone";
            // 
            // labelControl45
            // 
            this.labelControl45.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl45.Location = new System.Drawing.Point(15, 282);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(80, 16);
            this.labelControl45.TabIndex = 0;
            this.labelControl45.Text = "Contact Name";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrency.Appearance.Options.UseFont = true;
            this.lblCurrency.Location = new System.Drawing.Point(779, 100);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(63, 17);
            this.lblCurrency.TabIndex = 16;
            this.lblCurrency.Text = "Currency";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(748, 609);
            this.btnAdd.LookAndFeel.SkinName = "The Asphalt World";
            this.btnAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 31);
            this.btnAdd.TabIndex = 31;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(847, 609);
            this.btnSave.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 31);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1037, 608);
            this.btnClose.LookAndFeel.SkinName = "The Asphalt World";
            this.btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 31);
            this.btnClose.TabIndex = 29;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(941, 608);
            this.btnCancel.LookAndFeel.SkinName = "The Asphalt World";
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 31);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // brBtnFind
            // 
            this.brBtnFind.Caption = "Find";
            this.brBtnFind.Id = 4;
            this.brBtnFind.ImageOptions.ImageIndex = 4;
            this.brBtnFind.Name = "brBtnFind";
            this.brBtnFind.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.brBtnFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brBtnFind_ItemClick);
            // 
            // AddSLPL
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1132, 642);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.XtraTabList);
        }
    }
}
