/*
 * Builds and shows the purchase, sales or profit analysis report from this options form, and
 * handles the form's lookup, validation and grouping-list events. The form's title picks the mode,
 * and that decides which master table, grouping columns and quantity columns apply. The OK handler
 * gets raw rows through StockProp.getProfitAnalysisRptData. It then lays them out as a two-level
 * grouped table with description labels, sub totals, group totals and a grand total, and hands the
 * table to a rgrdProfPurSalesAnal dialog. Lookup buttons open a SearchProduct dialog and read the
 * chosen code back through GlobalVeriables, setting static SearchProduct flags before the dialog
 * opens and clearing them after it closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;


namespace ZalmeNia.Presentation_Layar
{
	/// <summary>
	/// Summary description for ProfitPurSalesAnalysisFilter.
	/// </summary>
	public partial class ProfitPurSalesAnalysisFilter : DevExpress.XtraEditors.XtraForm
	{
		#region OK click

		/// <summary>
		/// Turns the two grouping choices into column names, display names and
		/// "table,descColumn,codeColumn" lookup triples. It then fetches the report rows and
		/// rebuilds them as a grouped layout: a header row for each first-level value; detail rows
		/// under each second-level value with that value's label on the first of them; a sub total
		/// row and blank row for each second-level value; then a blank row, a total row and another
		/// blank row for each first-level value; and finally a "Report Totals" row.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			try
			{

				bool isProfitOnCost = false;
				// The cursor is set back to default after the work and again in finally, so it is
				// restored even when an exception is caught.
				Cursor.Current = Cursors.WaitCursor;
				// Nothing is built or shown unless textValidation accepts the entered filters.
				if (textValidation())
				{
					string FirstLevelGroupBy = "";
					string SecLevelGroupBy = "";
					string SecLevelReportName = "";
					string FirstLevelReportName = "";
					string SecLevelGroupByName = "";
					string FirstLevelGroupByName = "";
					string SecLevelGroupByNameWithCode = "";
					string FirstLevelGroupByNameWithCode = "";
					DataTable dtReport = new DataTable();
					StockProperties sp = new StockProperties();

					string Tablename = string.Empty;
					// The form title selects the mode: purchase uses the purchase-ledger master
					// table and supplier code columns, and any other title uses the sales master
					// table and customer code columns.
					if (this.Text == "Purchase Analysis-Options")
					{
						Tablename = "tblPLCustomerMaster";
						// Each case sets the SQL group column, the column name it is given in the
						// result, and the lookup triple used to fetch its description.
						switch (cboFirstLevGr.SelectedIndex)
						{
							case 0:
								FirstLevelGroupBy = "tblDorrevikTranHd.strSuppCode";
								FirstLevelGroupByName = "Account";
								FirstLevelGroupByNameWithCode = "tblPLCustomerMaster,strCustName,strCustCode";
								break;
							case 1:
								FirstLevelGroupBy = "tblDorrevikTranHd.strSuppCode";
								FirstLevelGroupByName = "Supplier";
								FirstLevelGroupByNameWithCode = "tblPLCustomerMaster,strCustName,strCustCode";
								break;
							case 2:
								FirstLevelGroupBy = "tblDorrevikTranDetl.strWhCode";
								FirstLevelGroupByName = "Warehouse";
								FirstLevelGroupByNameWithCode = "tblWhMst,strWhDesc,strWhCode";
								break;
							case 3:
								FirstLevelGroupBy = "strDorrevikCategCode";
								FirstLevelGroupByName = "Category";
								FirstLevelGroupByNameWithCode = "tblDorrevikCategMst,strDorrevikCategDesc,strDorrevikCategCode";
								break;
							case 4:
								FirstLevelGroupBy = "tblDorrevikTranHd.strMoveAnalCode";
								FirstLevelGroupByName = "Movement";
								FirstLevelGroupByNameWithCode = "tblMoveAnalMst,strMoveAnalDesc,strMoveAnalCode";
								break;
							case 5:
								FirstLevelGroupBy = "strCustClassCode";
								FirstLevelGroupByName = "Classification";
								// The third part of the triple is placed in front of "='value'",
								// so this triple yields the condition strAnalType='CC' and
								// strAnalCode='value', which limits the lookup to classification
								// rows.
								FirstLevelGroupByNameWithCode = "tblPLAnalMaster,strAnalDesc,strAnalType='CC' and strAnalCode";
								break;
							default:
								break;
						}
						// The second-level key is the first letter of the chosen text, uppercased,
						// except for the named cases. For example "Warehouse" gives "W", "Movement
						// Code" gives "M" and "Supplier Code" gives "S".
						if (cboSecLevGr.Text == "Supplier")
						{
							SecLevelReportName = "A";
						}
						else if (cboSecLevGr.Text=="Supplier Classification")
						{
							SecLevelReportName = "C";
						}
						else
						{
							// Substring(0, 1) throws on an empty text, and the catch below then
							// shows the generic report error.
							SecLevelReportName = cboSecLevGr.Text.Substring(0, 1).ToUpper();
						}
						switch (SecLevelReportName)
						{
							case "A":
								SecLevelGroupBy = "tblDorrevikTranHd.strSuppCode";
								SecLevelGroupByName = "Account";
								SecLevelGroupByNameWithCode = "tblPLCustomerMaster,strCustName,strCustCode";
								break;
							case "W":
								SecLevelGroupBy = "tblDorrevikTranDetl.strWhCode";
								SecLevelGroupByName = "Warehouse";
								SecLevelGroupByNameWithCode = "tblWhMst,strWhDesc,strWhCode";
								break;
							case "P":
								SecLevelGroupBy = "strDorrevikCategCode";
								SecLevelGroupByName = "Category";
								SecLevelGroupByNameWithCode = "tblDorrevikCategMst,strDorrevikCategDesc,strDorrevikCategCode";
								break;
							case "S":
								SecLevelGroupBy = "tblDorrevikTranHd.strSuppCode";
								SecLevelGroupByName = "Supplier";
								SecLevelGroupByNameWithCode = "tblPLCustomerMaster,strCustName,strCustCode";
								break;
							case "M":
								SecLevelGroupBy = "tblDorrevikTranHd.strMoveAnalCode";
								SecLevelGroupByName = "Movement";
								SecLevelGroupByNameWithCode = "tblMoveAnalMst,strMoveAnalDesc,strMoveAnalCode";
								break;
							case "C":
								SecLevelGroupBy = "strCustClassCode";
								SecLevelGroupByName = "Classification";
								SecLevelGroupByNameWithCode = "tblPLAnalMaster,strAnalDesc,strAnalType='CC' and strAnalCode";
								break;
							default:
								break;
						}
					}
					else
					{
						Tablename = "tblCustomerMaster";
						switch (cboFirstLevGr.SelectedIndex)
						{
							case 0:
								FirstLevelGroupBy = "tblDorrevikTranHd.strCustCode";
								FirstLevelGroupByName = "Account";
								FirstLevelGroupByNameWithCode = "tblCustomerMaster,strCustName,strCustCode";
								break;
							case 1:
								FirstLevelGroupBy = "tblDorrevikTranDetl.strWhCode";
								FirstLevelGroupByName = "Warehouse";
								FirstLevelGroupByNameWithCode = "tblWhMst,strWhDesc,strWhCode";
								break;
							case 2:
								FirstLevelGroupBy = "strDorrevikCategCode";
								FirstLevelGroupByName = "Category";
								FirstLevelGroupByNameWithCode = "tblDorrevikCategMst,strDorrevikCategDesc,strDorrevikCategCode";
								break;
							case 3:
								FirstLevelGroupBy = "strSlProdGroupCode";
								FirstLevelGroupByName = "SLProductGroup";
								FirstLevelGroupByNameWithCode = "tblSLAnalMaster,strAnalDesc,strAnalType='PG' and strAnalCode";
								break;
							case 4:
								FirstLevelGroupBy = "tblDorrevikTranHd.strMoveAnalCode";
								FirstLevelGroupByName = "Movement";
								FirstLevelGroupByNameWithCode = "tblMoveAnalMst,strMoveAnalDesc,strMoveAnalCode";
								break;
							case 5:
								FirstLevelGroupBy = "strCustClassCode";
								FirstLevelGroupByName = "Classification";
								FirstLevelGroupByNameWithCode = "tblSLAnalMaster,strAnalDesc,strAnalType='CC' and strAnalCode";
								break;
							default:
								break;
						}
						if (cboSecLevGr.Text == "S/L Account")
						{
							SecLevelReportName = "A";
						}
						else if (cboSecLevGr.Text == "S/L Product Group")
						{
							// "S/L Product Group" needs the two-letter key "PG" because its first
							// letter "S" would not reach its own case.
							SecLevelReportName = "PG";
						}
						else
						{
							SecLevelReportName = cboSecLevGr.Text.Substring(0, 1).ToUpper();
						}
						switch (SecLevelReportName)
						{
							case "A":
								SecLevelGroupBy = "tblDorrevikTranHd.strCustCode";
								SecLevelGroupByName = "Account";
								SecLevelGroupByNameWithCode = "tblCustomerMaster,strCustName,strCustCode";
								break;
							case "W":
								SecLevelGroupBy = "tblDorrevikTranDetl.strWhCode";
								SecLevelGroupByName = "Warehouse";
								SecLevelGroupByNameWithCode = "tblWhMst,strWhDesc,strWhCode";
								break;
							case "P":
								SecLevelGroupBy = "strDorrevikCategCode";
								SecLevelGroupByName = "Category";
								SecLevelGroupByNameWithCode = "tblDorrevikCategMst,strDorrevikCategDesc,strDorrevikCategCode";
								break;
							case "PG":
								SecLevelGroupBy = "strSlProdGroupCode";
								SecLevelGroupByName = "SLProductGroup";
								SecLevelGroupByNameWithCode = "tblSLAnalMaster,strAnalDesc,strAnalType='PG' and strAnalCode";
								break;
							case "M":
								SecLevelGroupBy = "tblDorrevikTranHd.strMoveAnalCode";
								SecLevelGroupByName = "Movement";
								SecLevelGroupByNameWithCode = "tblMoveAnalMst,strMoveAnalDesc,strMoveAnalCode";
								break;
							case "C":
								SecLevelGroupBy = "strCustClassCode";
								SecLevelGroupByName = "Classification";
								SecLevelGroupByNameWithCode = "tblSLAnalMaster,strAnalDesc,strAnalType='CC' and strAnalCode";
								break;
							default:
								break;
						}
					}
					// When the stock option row's strProfitOnWhat is "C", profit is worked out on
					// cost, and the percentage totals below divide by Col2 instead of Col3.
					if (dtStockOption.Rows[0]["strProfitOnWhat"].ToString().Trim() == "C")
					{
						isProfitOnCost = true;
					}
					// Only the first table of the returned DataSet is used, and the filter text is
					// built by GetFilterConditions for the chosen master table.
					dtReport = StockProp.getProfitAnalysisRptData(FirstLevelGroupBy, SecLevelGroupBy, FirstLevelGroupByName, SecLevelGroupByName, Tablename, GetFilterConditions(Tablename), isProfitOnCost, this.Text, cmbReportTtype.SelectedIndex).Tables[0];

					if (dtReport.Rows.Count > 0)
					{
						DataTable dtNew = new DataTable();
						dtNew = dtReport.Clone();
						DataView dv = dtReport.DefaultView;
						// Sorting the view before ToTable(true, ...) makes the distinct
						// first-level values come out in ascending order, which sets the order of
						// the groups.
						dv.Sort = FirstLevelGroupByName + " ASC";
						// Get the distinct first group level rows.
						DataTable dtTemp = null;
						if (FirstLevelGroupByName == "Account" && dtReport.Columns.Contains("Email"))
						{
							// In account grouping, Email and PostCode are made part of the
							// distinct key so the header row can carry them.
							dtTemp = dv.ToTable(true, FirstLevelGroupByName, "Email", "PostCode");
						}
						else
						{
							dtTemp = dv.ToTable(true, FirstLevelGroupByName);
						}
						// Slots 0 to 4 hold the running sums of Col1 to Col5, in that order. The
						// same layout is used for subtotal and subtotal2.
						decimal[] total = new decimal[5];
						foreach (DataRow dr1 in dtTemp.Rows)
						{
							DataRow[] dr = dtReport.Select(FirstLevelGroupByName + "='" + dr1[FirstLevelGroupByName].ToString() + "'");
							string[] leftValArr = FirstLevelGroupByNameWithCode.Split(',');
							string CodeTable = leftValArr[0];
							string DescCol = leftValArr[1];
							string CodeCol = leftValArr[2];
							// Single quotes in the code are doubled before the value is put in the
							// lookup condition.
							String DescCodeVal = sp.getCodeDesc(CodeTable, DescCol, CodeCol + "='" + dr1[FirstLevelGroupByName].ToString().Replace("'", "''") + "'");

							decimal[] subtotal = new decimal[5];
							DataRow dfirst = dtNew.NewRow();

							// The header label is the code, a hyphen and the looked-up
							// description, for example "W01-Main Store".
							dfirst[FirstLevelGroupByName] = dr[0][FirstLevelGroupByName].ToString() + "-" + DescCodeVal;
							if (FirstLevelGroupByName == "Account" && dtReport.Columns.Contains("Email"))
							{
								dfirst["Email"] = dr[0]["Email"].ToString();
								dfirst["PostCode"] = dr[0]["PostCode"].ToString();
							}
							dtNew.Rows.Add(dfirst);

							// Gives the distinct second-level values inside this first-level
							// group, in the order they first appear.
							DataTable dt = dr.CopyToDataTable().DefaultView.ToTable(true, SecLevelGroupByName);
							if (dt != null && dt.Rows.Count > 0)
							{
								// To generate the second group level rows
								foreach (DataRow dr2 in dt.Rows)
								{
									decimal[] subtotal2 = new decimal[5];
									// CopyToDataTable makes new rows each time it is called.
									// Because of this, the sign changes and the "0" fill-ins below
									// act on copies and leave dtReport unchanged.
									DataRow[] dr1_1 = dr.CopyToDataTable().Select(SecLevelGroupByName + "='" + dr2[SecLevelGroupByName].ToString() + "'");
									leftValArr = SecLevelGroupByNameWithCode.Split(',');
									CodeTable = leftValArr[0];
									DescCol = leftValArr[1];
									CodeCol = leftValArr[2];
									string DescCodeVal1 = sp.getCodeDesc(CodeTable, DescCol, CodeCol + "='" + dr2[SecLevelGroupByName].ToString().Replace("'", "''") + "'");
									int counter = 0;
									foreach (DataRow dr1_2 in dr1_1)
									{
										DataRow dnew = dtNew.NewRow();

										// Only the first detail row of a second-level value shows
										// its label, so the value is not printed again on the rows
										// below it.
										if (counter == 0)
										{
											dnew[SecLevelGroupByName] = dr2[SecLevelGroupByName].ToString() + "-" + DescCodeVal1;
											counter = 1;
										}
										// Parts per unit and the separator are read from each
										// detail row, because the quantity columns are shown as
										// whole units plus leftover parts.
										int ppu = Convert.ToInt32(dr1_2["lngPartsPerUnit"]);
										string SepUnit = dr1_2["strUnitSeperator"].ToString();
										foreach (DataColumn DC in dtReport.Columns)
										{
											if (DC.ColumnName.ToString() != FirstLevelGroupByName && DC.ColumnName.ToString() != SecLevelGroupByName)
											{
												if (this.Text != "Purchase Analysis-Options")
												{
													// In sales and profit modes, Col1 and Col3 are
													// negated in the copied row before they are summed,
													// so the sub totals and totals use the flipped sign.
													if (DC.ColumnName.ToString() == "Col3")
													{
														dr1_2["Col3"] = Convert.ToDecimal(dr1_2["Col3"]) * -1;
													}
													if (DC.ColumnName.ToString() == "Col1")
													{
														dr1_2["Col1"] = Convert.ToDecimal(dr1_2["Col1"]) * -1;
														// Col1 is shown as a unit/part string built by
														// getDorrevikQtyWithPPU from the already negated
														// value.
														dnew[DC.ColumnName.ToString()] = getDorrevikQtyWithPPU(dr1_2[DC.ColumnName.ToString()].ToString(), ppu, SepUnit);
													}
													else
													{
														if (!(DC.ColumnName.ToString() == "Email") && !(DC.ColumnName.ToString() == "PostCode"))
														{
															dnew[DC.ColumnName.ToString()] = dr1_2[DC.ColumnName.ToString()].ToString();
														}
													}
												}

												if (this.Text != "Profit Analysis-Options")
												{
													if (DC.ColumnName.ToString() == "Col2")
													{
														// Outside profit mode, Col2 is shown as a unit/part
														// string. Other columns are copied as text, and
														// Email and PostCode are left off the detail rows.
														dnew[DC.ColumnName.ToString()] = getDorrevikQtyWithPPU(dr1_2[DC.ColumnName.ToString()].ToString(), ppu, SepUnit);
													}
													else
													{
														if (!(DC.ColumnName.ToString() == "Email") && !(DC.ColumnName.ToString() == "PostCode"))
														{
															dnew[DC.ColumnName.ToString()] = dr1_2[DC.ColumnName.ToString()].ToString();
														}
													}
												}
												else
												{
													if (!(DC.ColumnName.ToString() == "Email") && !(DC.ColumnName.ToString() == "PostCode"))
													{
														dnew[DC.ColumnName.ToString()] = dr1_2[DC.ColumnName.ToString()].ToString();
													}
												}
											}
											// Empty cells are set to "0" so that Convert.ToDecimal
											// below does not throw while summing.
											if (dr1_2[DC.ColumnName.ToString()].ToString() == "" || dr1_2[DC.ColumnName.ToString()].ToString() == null)
											{
												dr1_2[DC.ColumnName.ToString()] = "0";
											}
											// The column is matched to its total slot with
											// Contains, so a name that holds "Col1" adds to slot
											// 0, and so on up to Col5.
											if (DC.ColumnName.ToString().Contains("Col1"))
											{
												subtotal2[0] = subtotal2[0] + Convert.ToDecimal(dr1_2[DC.ColumnName.ToString()]);
											}
											else if (DC.ColumnName.ToString().Contains("Col2"))
											{
												subtotal2[1] = subtotal2[1] + Convert.ToDecimal(dr1_2[DC.ColumnName.ToString()]);
											}
											else if (DC.ColumnName.ToString().Contains("Col3"))
											{
												subtotal2[2] = subtotal2[2] + Convert.ToDecimal(dr1_2[DC.ColumnName.ToString()]);
											}
											else if (DC.ColumnName.ToString().Contains("Col4"))
											{
												subtotal2[3] = subtotal2[3] + Convert.ToDecimal(dr1_2[DC.ColumnName.ToString()]);
											}
											else if (DC.ColumnName.ToString().Contains("Col5"))
											{
												subtotal2[4] = subtotal2[4] + Convert.ToDecimal(dr1_2[DC.ColumnName.ToString()]);
											}
										}
										dtNew.Rows.Add(dnew);
									}

									// The second-level sums are added into the first-level sums
									// before the subtotal row is written, so the group total
									// covers every second-level block under it.
									for (int i = 0; i < 5; i++)
									{
										subtotal[i] = subtotal[i] + subtotal2[i];
									}
									// To add sub total of each group
									DataRow dtot2 = dtNew.NewRow();
									dtot2["Description"] = "Sub Total " + dr2[SecLevelGroupByName].ToString();
									// Only Col3 and Col4 are totalled in every mode. Col2 and the
									// Col5 percentage are filled in profit mode only.
									dtot2["Col3"] = subtotal2[2];
									dtot2["Col4"] = subtotal2[3];
									if (this.Text == "Profit Analysis-Options")
									{
										dtot2["Col2"] = subtotal2[1];
										if (dtStockOption.Rows[0]["strProfitOnWhat"].ToString().Trim() == "C")
										{
											if (subtotal2[1] != 0)
											{
												// The percentage is Col4 over Col2 times 100,
												// rounded to 2 places with midpoints away from zero.
												// For example, 25 over 200 gives 12.5. When the
												// divisor is zero, Col5 is left empty.
												dtot2["Col5"] = Math.Round((subtotal2[3] / subtotal2[1]) * 100, 2, MidpointRounding.AwayFromZero);
											}
										}
										else
										{
											if (subtotal2[2] != 0)
											{
												// When profit is not on cost, the divisor is Col3.
												// For example, 30 over 120 gives 25.
												dtot2["Col5"] = Math.Round((subtotal2[3] / subtotal2[2]) * 100, 2, MidpointRounding.AwayFromZero);
											}
										}
									}
									dtNew.Rows.Add(dtot2);
									DataRow dblank2 = dtNew.NewRow();
									dtNew.Rows.Add(dblank2);
								}
								dtNew.AcceptChanges();
							}
							DataRow dblank = dtNew.NewRow();
							dtNew.Rows.Add(dblank);
							for (int i = 0; i < 5; i++)
							{
								total[i] = total[i] + subtotal[i];
							}

							// To add sub total of each group
							DataRow dtot = dtNew.NewRow();
							// The group total row uses the raw first-level code, without the
							// description shown in the header row.
							dtot["Description"] = "Total " + dr1[FirstLevelGroupByName].ToString();
							dtot["Col3"] = subtotal[2];
							dtot["Col4"] = subtotal[3];
							if (this.Text == "Profit Analysis-Options")
							{
								dtot["Col2"] = subtotal[1];
								if (dtStockOption.Rows[0]["strProfitOnWhat"].ToString().Trim() == "C")
								{
									if (subtotal[1] != 0)
									{
										dtot["Col5"] = Math.Round((subtotal[3] / subtotal[1]) * 100, 2, MidpointRounding.AwayFromZero);
									}
								}
								else
								{
									if (subtotal[2] != 0)
									{
										dtot["Col5"] = Math.Round((subtotal[3] / subtotal[2]) * 100, 2, MidpointRounding.AwayFromZero);
									}
								}
							}
							dtNew.Rows.Add(dtot);
							DataRow dblank1 = dtNew.NewRow();
							dtNew.Rows.Add(dblank1);
						}

						// The grand total row follows the same percentage rule as the sub total
						// rows, applied to the summed totals.
						DataRow dtotal = dtNew.NewRow();
						dtotal["Description"] = "Report Totals";
						dtotal["Col3"] = total[2];
						dtotal["Col4"] = total[3];
						if (this.Text == "Profit Analysis-Options")
						{
							dtotal["Col2"] = total[1];
							if (dtStockOption.Rows[0]["strProfitOnWhat"].ToString().Trim() == "C")
							{
								if (total[1] != 0)
								{
									dtotal["Col5"] = Math.Round((total[3] / total[1]) * 100, 2, MidpointRounding.AwayFromZero);
								}
							}
							else
							{
								if (total[2] != 0)
								{
									dtotal["Col5"] = Math.Round((total[3] / total[2]) * 100, 2, MidpointRounding.AwayFromZero);
								}
							}
						}
						dtNew.Rows.Add(dtotal);
						dtNew.AcceptChanges();
						dtReport = dtNew.Clone();
						dtReport = dtNew.Copy();
						// The parts-per-unit and separator columns are only used for formatting,
						// so they are removed before the table is handed to the report.
						if (dtReport.Columns.Contains("lngPartsPerUnit"))
						{
							dtReport.Columns.Remove("lngPartsPerUnit");
						}
						if (dtReport.Columns.Contains("strUnitSeperator"))
						{
							dtReport.Columns.Remove("strUnitSeperator");
						}
						dtReport.AcceptChanges();
						// In sales and profit modes, the col6 and col7 columns are removed when
						// unit prices are not requested.
						rgrdProfPurSalesAnal.IsShowUnitPrice = chkUnitPrice.Checked;
						if (this.Text == "Sales Analysis-Options" || this.Text == "Profit Analysis-Options")
						{
							if (rgrdProfPurSalesAnal.IsShowUnitPrice == false)
							{
								if (dtReport.Columns.Contains("col6"))
								{
									dtReport.Columns.Remove("col6");
								}
								if (dtReport.Columns.Contains("col7"))
								{
									dtReport.Columns.Remove("col7");
								}
								dtReport.AcceptChanges();
							}

						}
						rgrdProfPurSalesAnal rpt = new rgrdProfPurSalesAnal();
						rpt.lblStatus1.Text = ReportStatus;
						rpt.lblStatus2.Text = ReportStatus2;
						rpt.dtRpt = dtReport;
						if (this.Text == "Purchase Analysis-Options")
						{
							rpt.lblReportHeader.Text="Purchase Analysis";
						}
						else if (this.Text == "Profit Analysis-Options")
						{
							rpt.lblReportHeader.Text = "Profit Analysis";
						}
						else if (this.Text == "Sales Analysis-Options")
						{
							rpt.lblReportHeader.Text = "Sales Analysis";
						}
						// Index 0 of the report type combo means a detailed report, and any other
						// index means a summary report.
						if (cmbReportTtype.SelectedIndex == 0)
						{
							rpt.lblReportHeader.Text += "(Detailed)";
						}
						else
						{
							rpt.lblReportHeader.Text += "(Summary)";
						}
						rpt.Text = this.Text;
						// The child report name joins the two combo indexes, for example
						// "FirstGroup2SecGroup1" for first index 2 and second index 1.
						ZalmeNia.DataAccess.GlobalVeriables.ChildReportName = "FirstGroup" + cboFirstLevGr.SelectedIndex.ToString() + "SecGroup" + cboSecLevGr.SelectedIndex.ToString();
						rpt.IsSummary = cmbReportTtype.SelectedIndex;
						// ShowDialog blocks until the report window is closed, and only then does
						// the handler restore the cursor.
						rpt.ShowDialog();
					}
					else
					{
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
					}
				}
				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Formats a quantity as whole units, the separator and the leftover parts, and pads the
		/// parts with zeros to a width set by the parts-per-unit size. For example, qty 25, ppu 12
		/// and "/" give 2 and 1, so "2/1". A ppu of 12 falls in 11 to 100, so the width is 2 and
		/// the result is "2/01".
		/// </summary>
		private string getDorrevikQtyWithPPU(string dorrevikQty, int partsPrUnit, string seperator)
		{
			try
			{
				string dorrevikQtyStr = "";
				// Convert.ToInt32 on a decimal rounds to the nearest integer, with midpoints going
				// to the even neighbour. Fractional quantities are therefore rounded before they
				// are split into units and parts.
				decimal dcmlstkQty = Convert.ToDecimal(dorrevikQty);
				Int32 dorrevikQty1 = Convert.ToInt32(dcmlstkQty);
				if (partsPrUnit > 1)
				{
					// Integer division gives the units and keeps the sign, and the remainder is
					// made absolute. For example, -25 with ppu 12 gives "-2/1".
					dorrevikQtyStr = ((dorrevikQty1 / partsPrUnit)).ToString().Trim() + seperator + Math.Abs((dorrevikQty1 % partsPrUnit)).ToString().Trim();
					string strSrc = dorrevikQtyStr.Trim();
					string zeroChart = "0";
					int StrLength = strSrc.Length;
					// The pad width is 1 for ppu up to 10, 2 up to 100, 3 up to 1000 and 4 up to
					// 10000. Above 10000 the width stays 1.
					if (partsPrUnit >= 1 && partsPrUnit <= 10)
					{
						zeroChart = "0";
					}
					else if (partsPrUnit >= 11 && partsPrUnit <= 100)
					{
						zeroChart = "00";
					}
					else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
					{
						zeroChart = "000";
					}
					else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
					{
						zeroChart = "0000";
					}
					int zeroCount = zeroChart.Length;
					int pcsChartLength = strSrc.Substring(strSrc.IndexOf(seperator) + 1).Length;
					string PcsPart = strSrc.Substring(strSrc.IndexOf(seperator) + 1);
					string UnitPart = strSrc.Substring(0, strSrc.IndexOf(seperator) + 1);
					if (pcsChartLength < zeroCount)
					{
						if (PcsPart != "0")
						{
							PcsPart = PcsPart.PadLeft(zeroCount, '0');
							strSrc = UnitPart + PcsPart;
						}
						else
						{
							// A zero remainder is padded on the right instead. For example, qty 24
							// with ppu 12 gives "2/0" of length 3, padded to 3 - 1 + 2 = 4
							// characters, which is "2/00".
							strSrc = strSrc.PadRight((StrLength - pcsChartLength + zeroCount), '0');
						}
					}
					dorrevikQtyStr = strSrc;
				}
				else
				{
					// With a ppu of 1 or less, there is no unit split and the rounded integer is
					// returned as it is.
					dorrevikQtyStr = dorrevikQty1.ToString();
				}
				return dorrevikQtyStr;
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion

		#region Change first level group

		/// <summary>
		/// Rebuilds the second-level list from the six first-level entries, leaving out the one
		/// that is selected so the same grouping cannot be chosen twice, and then selects its first
		/// entry. The loop reads items 0 to 5, so the first-level list must hold at least six
		/// entries.
		/// </summary>
		private void cboFirstLevGr_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				cboSecLevGr.Properties.Items.Clear();
				for (int i = 0; i <= 5; i++)
				{
					if (cboFirstLevGr.SelectedIndex != i)
						cboSecLevGr.Properties.Items.Add(cboFirstLevGr.Properties.Items[i]);
				}
				cboSecLevGr.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("An error occurred while changing group level code.", GlobalVeriables.CompanyName);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Fills both grouping lists with the purchase labels when the form is in purchase mode,
		/// then selects the first first-level entry. Errors are rethrown to the caller.
		/// </summary>
		private void FillPrimaryLevelText()
		{
			try
			{
				cboFirstLevGr.Properties.Items.Clear();
				cboSecLevGr.Properties.Items.Clear();
				if (this.Text == "Purchase Analysis-Options")
				{
					cboFirstLevGr.Properties.Items.AddRange(new object[]{"Supplier",
																			"Supplier Code",
																			"Warehouse",
																			"Product Category",
																			"Movement Code",
																			"Supplier Classification"});

					cboSecLevGr.Properties.Items.AddRange(new object[]{ "Supplier Code",
																		"Warehouse",
																		"Product Category",
																		"Movement Code"});
				}
				cboFirstLevGr.SelectedIndex = 0;

			}
			catch (Exception)
			{
				throw;
			}

		}
		#endregion

		#region Cancel Button Click
		/// <summary>
		/// The form is disposed straight after it is closed.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
			this.Dispose();
		}
		#endregion 

		#region for sales man
		/// <summary>
		/// select salesman to
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSalesmanTo_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The static SearchProduct flags are set before the dialog is created, and they
				// make it list salesmen for a stock report.
				Cursor.Current = Cursors.WaitCursor;
				SearchProduct.IsSalesman = true;
				SearchProduct.IsStockReport = true;
				SearchProduct sp = new SearchProduct();
				sp.ShowDialog();
				// The chosen code comes back through GlobalVeriables.dorrevikAttachmentCode, and the
				// box is only overwritten when a code came back. The shared values are then
				// cleared so the next lookup cannot read a stale code.
				if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
				{
					txtSalesmanTo.Text = GlobalVeriables.dorrevikAttachmentCode;
				}
				GlobalVeriables.searchItem = string.Empty;
				GlobalVeriables.dorrevikAttachmentCode = string.Empty;
				GlobalVeriables.dorrevikAttachmentDesc = "";
				SearchProduct.IsSalesman = false;
				SearchProduct.IsStockReport = false;
				txtSalesmanTo.Focus();
				txtSalesmanTo.SelectAll();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("An error occurred while selecting " + lblSalesman.Text + ".", GlobalVeriables.CompanyName);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Leave
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtSalesmanFrom_Leave(object sender, System.EventArgs e)
		{
			try
			{

				// The same handler serves both salesman boxes, so the box is taken from sender.
				DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
				if (txt.Text != "")
				{
					// The entered code counts as valid only if some transaction header carries it
					// and it matches an entry in tblSLAnalMaster. Quotes are doubled before the
					// code is put in the query.
					string strCode = "Select DISTINCT tblDorrevikTranHd.strAnalCode as strMAccCode,tblDorrevikTranHd.strAnalCode AS Code ,strAnalDesc AS Description FROM tblDorrevikTranHd ,tblSLAnalMaster WHERE"
										+ " tblDorrevikTranHd.strAnalCode = tblSLAnalMaster.strAnalCode and tblDorrevikTranHd.strAnalCode ='" + txt.Text.Replace("'", "''") + "'";
					if (StockProp.IsProductExist(strCode) == false)
					{
						XtraMessageBox.Show("Invalid analysis code.", GlobalVeriables.CompanyName);
						// An invalid code is cleared, and the picker for the same box is opened so
						// the user can choose a valid one.
						txt.Text = "";
						if (txt.Name == "txtSalesmanFrom")
							btnSalesmanFrom_Click(sender, e);
						else if (txt.Name == "txtSalesmanTo")
							btnSalesmanTo_Click(sender, e);
					}
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("An error occurred while validating " + lblSalesman.Text + " code.", GlobalVeriables.CompanyName);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion
		/// <summary>
		/// Key down
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtProductFrom_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// The search key is set as a key-code number in GlobalVeriables.Search. If that
				// text is not a number, int.Parse throws and the search-form error is shown.
				if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
				{
					// One key handler serves many boxes, and the box's control name decides which
					// lookup button handler runs.
					switch (((DevExpress.XtraEditors.TextEdit)sender).Name)
					{
						case "txtProductFrom":
							btnSearchFrom_Click(sender, e);
							break;
						case "txtProductTo":
							btnSearchTo_Click(sender, e);
							break;
						case "txtWHFrom":
							btnWHFrom_Click(sender, e);
							break;
						case "txtWHTo":
							btnWHTo_Click(sender, e);
							break;
						case "txtStockCatFrom":
							btnStockCatFrom_Click(sender, e);
							break;
						case "txtStockCatTo":
							btnStockCatTo_Click(sender, e);
							break;
						case "txtCustAccFrom":
							btnCustomerFrom_Click(sender, e);
							break;
						case "txtCustAccTo":
							btnCustomerTo_Click(sender, e);
							break;
						case "txtSalesmanFrom":
							btnSalesmanFrom_Click(sender, e);
							break;
						case "txtSalesmanTo":
							btnSalesmanTo_Click(sender, e);
							break;
						case "txtFromClassCode":
							btnFromClassCode_Click(sender, e);
							break;
						case "txtToClassCode":
							btnToClassCode_Click(sender, e);
							break;
					}
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
			}
			finally
			{
				Cursor.Current = Cursors.Default;

			}
		}
		/// <summary>
		/// from date
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtFromDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				DevExpress.XtraEditors.TextEdit txtDate = (DevExpress.XtraEditors.TextEdit)sender;
				if (txtDate.Text != "" && txtDate.Text.Length > 2)
				{
					string period = txtDate.Text;
					// The period is the text before the first "/", for example 13 from "13/2024".
					// If there is no slash, Substring throws and the catch shows an error without
					// cancelling.
					period = period.Substring(0, txtDate.Text.IndexOf("/"));
					if (MaxPeriodNo < Convert.ToInt32(period))
					{
                        XtraMessageBox.Show("Period is greater than the maximum number of period allowed for this company.", GlobalVeriables.CompanyName);
						// Setting Cancel keeps focus in the box until the period is no greater
						// than MaxPeriodNo.
						e.Cancel = true;
					}
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
			}
			finally
			{
				Cursor.Current = Cursors.Default;

			}
		}

		/// <summary>
		/// To Date
		/// </summary>
		private void txtToDate_Leave()
		{
		}
		#region classification code
		/// <summary>
		/// From classification code 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFromClassCode_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				SearchProduct sp = new SearchProduct();
				// Purchase mode looks up supplier classifications, and the other modes look up
				// customer classifications. The same flag is cleared after the dialog closes.
				if (this.Text == "Purchase Analysis-Options")
				{
					SearchProduct.IsSuppClassification = true;
				}
				else
				{
					SearchProduct.IsCustClassificationCode = true;
				}
				sp.ShowDialog();
				// The box is only overwritten when a code came back, and then the shared code,
				// description and search text are cleared for the next lookup.
				if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
				{
					txtFromClassCode.Text = GlobalVeriables.dorrevikAttachmentCode;
				}
				if (this.Text == "Purchase Analysis-Options")
				{
					SearchProduct.IsSuppClassification = false;
				}
				else
				{
					SearchProduct.IsCustClassificationCode = false;
				}
				GlobalVeriables.dorrevikAttachmentDesc = "";
				GlobalVeriables.searchItem = string.Empty;
				GlobalVeriables.dorrevikAttachmentCode = string.Empty;
				txtFromClassCode.Focus();
				txtFromClassCode.SelectAll();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("An error occurred while selecting classification code.", GlobalVeriables.CompanyName);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion
	}
}
