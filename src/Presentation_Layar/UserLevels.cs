/*
 * Maintains the access levels and user accounts of the system database from a single form. The
 * fixed action and module lists are loaded into in-memory tables that are bound to the grids.
 * Level edits tick rows of dtActions, and user edits fill the Level column of dtModules for the
 * selected company; each Save writes all of its rows inside one transaction. The isLoading flag
 * silences the selection-change handlers while lists are refilled or selected in code, and
 * isNewLevel and isNewUser mark entries that are not yet saved, so Delete only discards them. Grid
 * editors are closed before bound rows are read or overwritten.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// User Levels and Setups (system database). Access Levels: a level is a set of action ids
    /// (tblLevels), each permitted or not, saved through spUpdateLevels; the dashboard reads
    /// them when a module is opened. Users: the users of tblUsers (saved through
    /// spUpdateUserDetails, password stored as the login screen converts it) and, for each
    /// company, the level the user has in each module (tblUserLevels through
    /// spUpdateUserLevels). A module with no level is not open to the user, and a company in
    /// which the user has no module is not listed for the user.
    /// </summary>
    public partial class UserLevels : XtraForm
    {
        #region Global Veriables

        /// <summary>
        /// The action ids the dashboard checks, with what each one allows.
        /// </summary>
        private static readonly string[,] actions = {
            { "MA", "Masters - Add" }, { "ME", "Masters - Edit" }, { "MD", "Masters - Delete" }, { "MV", "Masters - View" },
            { "TA", "Transactions - Add" }, { "TE", "Transactions - Edit" }, { "TD", "Transactions - Delete" }, { "TV", "Transactions - View" },
            { "RA", "Reports - Add" }, { "RE", "Reports - Edit" }, { "RD", "Reports - Delete" }, { "RV", "Reports - View" },
            { "PE", "Options - Edit" }, { "PV", "Options - View" }, { "CP", "Close Period" }, { "XP", "Data Backup" },
            { "FB", "Data Restore" }, { "OV", "Change Tax Code" }, { "XC", "Add/Edit Government Tables" }, { "EY", "End of Year" },
            { "XG", "Update Nominal Ledger" } };

        /// <summary>
        /// The module codes of tblUserLevels.strModuleType, as the dashboard looks them up.
        /// </summary>
        private static readonly string[,] modules = {
            { "NL", "Nominal Ledger" }, { "SL", "Sales Ledger" }, { "PL", "Purchase Ledger" }, { "ST", "Stock" },
            { "IN", "Invoicing" }, { "SO", "Sales Order Processing" }, { "PO", "Purchase Order Processing" } };

        /// <summary>
        /// One row per entry of actions, bound to grdActions. Its Permitted column is set by
        /// loadLevel, by the all-actions box and by New Level, and Save writes it back.
        /// </summary>
        private DataTable dtActions = new DataTable();
        /// <summary>
        /// Replaced on every fillUsers call. Its row index is used as the grid's focused row
        /// handle.
        /// </summary>
        private DataTable dtUsers = new DataTable();
        /// <summary>
        /// One row per module. Level holds a level id as text, and "" means no level.
        /// loadUserLevels fills it and btnSaveUser reads it.
        /// </summary>
        private DataTable dtModules = new DataTable();
        /// <summary>
        /// cmbCompany items are added in the order of these rows, so the combo index is the row
        /// index; selectedCompany depends on this.
        /// </summary>
        private DataTable dtCompanies = new DataTable();
        /// <summary>
        /// True while cmbLevel shows a number that has no rows in tblLevels yet. Delete then only
        /// refills the lists instead of touching the database.
        /// </summary>
        private bool isNewLevel = false;
        /// <summary>
        /// True while the form holds an unsaved user. In that state Save checks for a duplicate
        /// name and requires a password, and no levels are read for the user.
        /// </summary>
        private bool isNewUser = false;
        /// <summary>
        /// While true, the level, company and user-focus handlers return at once, so a selection
        /// made in code does not reload data halfway through a refill.
        /// </summary>
        private bool isLoading = false;

        #endregion

        public UserLevels()
        {
            InitializeComponent();
        }

        #region Event Handler

        /// <summary>
        /// The order of steps matters: isLoading stays on while the combos and grids are filled, so
        /// no handler runs against half-built tables. loadLevel and loadUser are then called
        /// directly, because the selections made during setup raised no reload.
        /// </summary>
        private void UserLevels_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                isLoading = true;
                // Every action starts unticked; loadLevel sets the stored values afterwards.
                dtActions.Columns.Add("ActionId", typeof(string));
                dtActions.Columns.Add("Description", typeof(string));
                dtActions.Columns.Add("Permitted", typeof(bool));
                for (int i = 0; i < actions.GetLength(0); i++)
                {
                    dtActions.Rows.Add(actions[i, 0], actions[i, 1], false);
                }
                grdActions.DataSource = dtActions;

                dtModules.Columns.Add("Module", typeof(string));
                dtModules.Columns.Add("Description", typeof(string));
                dtModules.Columns.Add("Level", typeof(string));
                for (int i = 0; i < modules.GetLength(0); i++)
                {
                    dtModules.Rows.Add(modules[i, 0], modules[i, 1], "");
                }
                grdModules.DataSource = dtModules;

                // Companies come from the system database, and each one is shown as "id - name".
                dtCompanies = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text,
                    "select intCompId, strCompName from tblCompHeader order by intCompId").Tables[0];
                cmbCompany.Properties.Items.Clear();
                foreach (DataRow dr in dtCompanies.Rows)
                {
                    cmbCompany.Properties.Items.Add(dr["intCompId"].ToString() + " - " + dr["strCompName"].ToString());
                }
                if (cmbCompany.Properties.Items.Count > 0)
                {
                    // Selects the current company's row, or the first row if the current company
                    // is not listed. Because items follow row order, the row index is the combo
                    // index; for example, with companies 1, 3 and 7 and CompanyId 3 the index is
                    // 1.
                    int index = dtCompanies.Rows.IndexOf(dtCompanies.Select("intCompId = " + GlobalVeriables.CompanyId.ToString()).Length > 0
                        ? dtCompanies.Select("intCompId = " + GlobalVeriables.CompanyId.ToString())[0] : dtCompanies.Rows[0]);
                    cmbCompany.SelectedIndex = index;
                }

                // Both methods save and restore isLoading, so it is still true here, and their
                // selections do not fire the handlers.
                fillLevelLists("");
                fillUsers("");
                isLoading = false;
                if (cmbLevel.Properties.Items.Count > 0)
                {
                    cmbLevel.SelectedIndex = 0;
                    loadLevel();
                }
                // Runs even when there are no users, which leaves the form ready for a new one.
                loadUser();
            }
            catch (Exception)
            {
                // Any failure during setup shows one generic message. The finally block clears
                // isLoading so that later selections are handled.
                XtraMessageBox.Show("An error occurred while loading form.", "User Levels");
            }
            finally
            {
                isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        #region Access Levels

        /// <summary>
        /// Picking a level in the combo drops any pending new level and shows the stored actions of
        /// the picked one.
        /// </summary>
        private void cmbLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLoading)
                {
                    return;
                }
                isNewLevel = false;
                loadLevel();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading level.", "User Levels");
            }
        }

        /// <summary>
        /// Works out the next level number as max + 1. For example, with levels 1, 2 and 5 stored
        /// it gives 6, and with an empty table it gives 1.
        /// </summary>
        private void btnNewLevel_Click(object sender, EventArgs e)
        {
            try
            {
                // The next free number; nothing is stored until the level is saved.
                int newLevel = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text,
                    "select isnull(max(intLevelId), 0) + 1 from tblLevels"));
                // Keeps the selection change from resetting isNewLevel and reloading actions for a
                // number that has no rows.
                isLoading = true;
                // The check stops a second New click from adding the same number twice. The new
                // number is the largest, so it is the last item in the list.
                if (!cmbLevel.Properties.Items.Contains(newLevel.ToString()))
                {
                    cmbLevel.Properties.Items.Add(newLevel.ToString());
                }
                cmbLevel.SelectedIndex = cmbLevel.Properties.Items.Count - 1;
                isLoading = false;
                isNewLevel = true;
                // Ends any open checkbox edit before the rows it is bound to are reset.
                grdVwActions.CloseEditor();
                foreach (DataRow dr in dtActions.Rows)
                {
                    dr["Permitted"] = false;
                }
                lblLevelStatus.Text = "New level " + newLevel.ToString() + ": tick the actions it allows and save.";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding level.", "User Levels");
            }
            finally
            {
                isLoading = false;
            }
        }

        /// <summary>
        /// Ticks or unticks every action in memory only; nothing is stored until Save is pressed.
        /// </summary>
        private void chkAllActions_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                grdVwActions.CloseEditor();
                foreach (DataRow dr in dtActions.Rows)
                {
                    dr["Permitted"] = chkAllActions.Checked;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting actions.", "User Levels");
            }
        }

        /// <summary>
        /// Writes every action row, permitted or not, so the 21 actions give 21 calls. They all run
        /// in one transaction, and a failure rolls back every one of them.
        /// </summary>
        private void btnSaveLevel_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(Connection.connXT);
            SqlTransaction tran = null;
            try
            {
                // selectedLevel returns 0 when nothing is selected.
                int levelId = selectedLevel();
                if (levelId <= 0)
                {
                    XtraMessageBox.Show("Please select a level.", "User Levels");
                    cmbLevel.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // Commits the last clicked tick into dtActions before the rows are read.
                grdVwActions.CloseEditor();
                con.Open();
                tran = con.BeginTransaction();
                foreach (DataRow dr in dtActions.Rows)
                {
                    SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spUpdateLevels",
                        new SqlParameter("@LevelId", levelId),
                        new SqlParameter("@ActionId", dr["ActionId"].ToString()),
                        new SqlParameter("@IsPermitted", Convert.ToBoolean(dr["Permitted"]) ? 1 : 0));
                }
                tran.Commit();
                isNewLevel = false;
                // Refills the lists so that a newly saved number appears in the apply box and in
                // the grid's level editor, and selects it again.
                fillLevelLists(levelId.ToString());
                lblLevelStatus.Text = "";
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Level " + levelId.ToString() + " saved.", "User Levels");
            }
            catch (Exception)
            {
                // Rollback has its own try because it can throw on a broken connection; the same
                // message is shown either way. The finally block closes the connection on every
                // path, including the early return.
                if (tran != null)
                {
                    try { tran.Rollback(); } catch (Exception) { }
                }
                XtraMessageBox.Show("An error occurred while saving level.", "User Levels");
            }
            finally
            {
                con.Close();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// A new level exists only in the combo, so refilling the lists from tblLevels removes it,
        /// and loadLevel then shows the first saved level.
        /// </summary>
        private void btnDeleteLevel_Click(object sender, EventArgs e)
        {
            try
            {
                int levelId = selectedLevel();
                if (levelId <= 0)
                {
                    XtraMessageBox.Show("Please select a level.", "User Levels");
                    return;
                }
                if (isNewLevel)
                {
                    isNewLevel = false;
                    fillLevelLists("");
                    loadLevel();
                    lblLevelStatus.Text = "";
                    return;
                }
                // A level that any user has in any company or module is refused.
                int used = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text,
                    "select count(*) from tblUserLevels where intLevelId = @LevelId", new SqlParameter("@LevelId", levelId)));
                if (used > 0)
                {
                    XtraMessageBox.Show("Level " + levelId.ToString() + " is applied to users and can not be deleted.", "User Levels");
                    return;
                }
                if (XtraMessageBox.Show("Do you want to delete level " + levelId.ToString() + "?", "User Levels", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // Removes every action row of the level, then reselects the first remaining level
                // and loads it.
                SqlHelper.ExecuteNonQuery(Connection.connXT, CommandType.Text,
                    "delete from tblLevels where intLevelId = @LevelId", new SqlParameter("@LevelId", levelId));
                fillLevelLists("");
                loadLevel();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting level.", "User Levels");
            }
        }

        #endregion

        #region Users

        /// <summary>
        /// Shows the newly focused user. isLoading stops this handler while fillUsers rebinds the
        /// grid.
        /// </summary>
        private void grdVwUsers_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (isLoading)
                {
                    return;
                }
                isNewUser = false;
                loadUser();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading user.", "User Levels");
            }
        }

        /// <summary>
        /// Shows the same user's levels in the other company. Unsaved module levels typed for the
        /// previous company are replaced.
        /// </summary>
        private void cmbCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLoading)
                {
                    return;
                }
                loadUserLevels();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading user levels.", "User Levels");
            }
        }

        /// <summary>
        /// Replaces the typed character with its upper-case form and drops the excluded ones by
        /// marking the key handled; Save upper-cases the name again as well.
        /// </summary>
        private void txtUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // User names are typed at login in capitals, without '.', '-', ' ' or '/'.
            e.KeyChar = Char.ToUpper(e.KeyChar);
            if (e.KeyChar == (char)46 || e.KeyChar == (char)45 || e.KeyChar == (char)32 || e.KeyChar == (char)47)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the form for a new user, with every module set to no level. The modules grid is
        /// enabled and the system-user note hidden, because no system name has been typed yet.
        /// </summary>
        private void btnNewUser_Click(object sender, EventArgs e)
        {
            try
            {
                isNewUser = true;
                txtUserName.Text = "";
                txtUserName.Properties.ReadOnly = false;
                txtPassword.Text = "";
                txtRePassword.Text = "";
                chkActive.Checked = true;
                grdModules.Enabled = true;
                lblSystemUser.Visible = false;
                grdVwModules.CloseEditor();
                foreach (DataRow dr in dtModules.Rows)
                {
                    dr["Level"] = "";
                }
                txtUserName.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding user.", "User Levels");
            }
        }

        /// <summary>
        /// Sets the chosen level on every module of the current company in the grid only. The first
        /// item is "", so choosing it clears every module, and on save those modules' rows are
        /// deleted.
        /// </summary>
        private void btnApplyLevel_Click(object sender, EventArgs e)
        {
            try
            {
                grdVwModules.CloseEditor();
                string level = cmbApplyLevel.SelectedIndex < 0 ? "" : cmbApplyLevel.Properties.Items[cmbApplyLevel.SelectedIndex].ToString();
                foreach (DataRow dr in dtModules.Rows)
                {
                    dr["Level"] = level;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while applying level.", "User Levels");
            }
        }

        /// <summary>
        /// Checks are made in order: name, duplicate name (new user only), password (new user
        /// only), matching passwords, then company. The user row and the module rows for the
        /// selected company are then written in one transaction.
        /// </summary>
        private void btnSaveUser_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(Connection.connXT);
            SqlTransaction tran = null;
            try
            {
                grdVwModules.CloseEditor();
                string userName = txtUserName.Text.Trim().ToUpper();
                if (userName == "")
                {
                    XtraMessageBox.Show("Please enter username.", "User Levels");
                    txtUserName.Focus();
                    return;
                }
                // A true result from isValidUserName is treated as the name already being in use.
                if (isNewUser && new UserSettingQueries().isValidUserName(userName))
                {
                    XtraMessageBox.Show("User '" + userName + "' already exists.", "User Levels");
                    txtUserName.Focus();
                    txtUserName.SelectAll();
                    return;
                }
                if (isNewUser && txtPassword.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please enter password.", "User Levels");
                    txtPassword.Focus();
                    return;
                }
                // Two blank boxes pass this check, which for an existing user keeps the stored
                // password.
                if (txtPassword.Text.Trim() != txtRePassword.Text.Trim())
                {
                    XtraMessageBox.Show("Password is not matching with re-entered password.", "User Levels");
                    txtRePassword.Focus();
                    txtRePassword.SelectAll();
                    return;
                }
                int companyId = selectedCompany();
                // SYSTEM and CONTROLLER may be saved without a company, because no module rows are
                // written for them.
                if (companyId < 0 && !isSystemUser(userName))
                {
                    XtraMessageBox.Show("Please select a company.", "User Levels");
                    cmbCompany.Focus();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                UserSettingQueries objUser = new UserSettingQueries();
                // An existing user keeps the reference id it has. A new user, or one whose id
                // comes back empty, takes the next number inside the transaction; for example, ids
                // "1", "2", "7" and "X" give 8, because isnumeric leaves out "X".
                string refId = isNewUser ? "" : objUser.getUserRefID(userName);
                con.Open();
                tran = con.BeginTransaction();
                if (refId == "")
                {
                    // Reference ids are numbers as text; the new user takes the next one.
                    refId = Convert.ToString(SqlHelper.ExecuteScalar(tran, CommandType.Text,
                        "select isnull(max(cast(strIntRefId as int)), 0) + 1 from tblUsers where isnumeric(strIntRefId) = 1"));
                }
                // A blank password on an existing user keeps the stored one.
                object password = txtPassword.Text.Trim() == "" ? (object)DBNull.Value : objUser.getConvertedPassward(txtPassword.Text.Trim());
                // @Password is DBNull when the box is blank, and otherwise the value as converted
                // by getConvertedPassward.
                SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spUpdateUserDetails",
                    new SqlParameter("@UserName", userName),
                    new SqlParameter("@Password", password),
                    new SqlParameter("@IntRefId", refId),
                    new SqlParameter("@IsActive", chkActive.Checked ? 1 : 0));

                // SYSTEM and CONTROLLER have every module in every company without levels.
                if (companyId >= 0 && !isSystemUser(userName))
                {
                    // For every module, a level is written through spUpdateUserLevels, and a blank
                    // level deletes that user's row for this company and module. The result
                    // matches the grid for this company, and other companies are left unchanged.
                    foreach (DataRow dr in dtModules.Rows)
                    {
                        string level = dr["Level"].ToString().Trim();
                        if (level != "")
                        {
                            // The level text always comes from the lists that fillLevelLists
                            // filled with stored ids, or is "" and handled below.
                            SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spUpdateUserLevels",
                                new SqlParameter("@UserIntRefId", refId),
                                new SqlParameter("@CompId", companyId),
                                new SqlParameter("@ModuleType", dr["Module"].ToString()),
                                new SqlParameter("@LevelId", Convert.ToInt32(level)));
                        }
                        else
                        {
                            SqlHelper.ExecuteNonQuery(tran, CommandType.Text,
                                "delete from tblUserLevels where strUserIntRefId = @UserIntRefId and intCompId = @CompId and strModuleType = @ModuleType",
                                new SqlParameter("@UserIntRefId", refId),
                                new SqlParameter("@CompId", companyId),
                                new SqlParameter("@ModuleType", dr["Module"].ToString()));
                        }
                    }
                }
                // After the commit, fillUsers focuses the saved name, so loadUser shows it as an
                // existing user with a read-only name and its levels as stored.
                tran.Commit();
                isNewUser = false;
                fillUsers(userName);
                loadUser();
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("User '" + userName + "' saved.", "User Levels");
            }
            catch (Exception)
            {
                if (tran != null)
                {
                    try { tran.Rollback(); } catch (Exception) { }
                }
                XtraMessageBox.Show("An error occurred while saving user.", "User Levels");
            }
            finally
            {
                con.Close();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// An unsaved or blank user is only discarded. SYSTEM, CONTROLLER and the logged-in user
        /// are refused. Otherwise the user's levels in all companies and then the user row are
        /// deleted in one transaction.
        /// </summary>
        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(Connection.connXT);
            SqlTransaction tran = null;
            try
            {
                string userName = txtUserName.Text.Trim().ToUpper();
                if (isNewUser || userName == "")
                {
                    isNewUser = false;
                    loadUser();
                    return;
                }
                if (isSystemUser(userName) || userName == (GlobalVeriables.UserID ?? "").ToUpper())
                {
                    XtraMessageBox.Show("User '" + userName + "' can not be deleted.", "User Levels");
                    return;
                }
                if (XtraMessageBox.Show("Do you want to delete user '" + userName + "'?", "User Levels", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // Looked up before the transaction starts.
                string refId = new UserSettingQueries().getUserRefID(userName);
                con.Open();
                tran = con.BeginTransaction();
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "delete from tblUserLevels where strUserIntRefId = @UserIntRefId",
                    new SqlParameter("@UserIntRefId", refId));
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "delete from tblUsers where strUserName = @UserName",
                    new SqlParameter("@UserName", userName));
                tran.Commit();
                fillUsers("");
                loadUser();
            }
            catch (Exception)
            {
                if (tran != null)
                {
                    try { tran.Rollback(); } catch (Exception) { }
                }
                XtraMessageBox.Show("An error occurred while deleting user.", "User Levels");
            }
            finally
            {
                con.Close();
            }
        }

        #endregion

        /// <summary>
        /// Closes the form and then disposes it.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", "User Levels");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the level lists (the level being edited, the grid's level editor and the
        /// apply box) with the saved levels and selects selectLevel when given.
        /// </summary>
        private void fillLevelLists(string selectLevel)
        {
            // distinct is needed because tblLevels has one row per action of a level; level 1 with
            // 21 actions gives a single item "1".
            DataTable dtLevels = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text,
                "select distinct intLevelId from tblLevels order by intLevelId").Tables[0];
            // Saves and restores isLoading, so a caller that is already loading stays loading, and
            // the clearing and selecting below do not run loadLevel.
            bool wasLoading = isLoading;
            isLoading = true;
            cmbLevel.Properties.Items.Clear();
            cmbApplyLevel.Properties.Items.Clear();
            repositoryItemLevel.Items.Clear();
            // The apply box and the grid editor start with "" meaning no level. cmbLevel has no
            // blank item, so its index maps straight onto the stored levels.
            cmbApplyLevel.Properties.Items.Add("");
            repositoryItemLevel.Items.Add("");
            foreach (DataRow dr in dtLevels.Rows)
            {
                cmbLevel.Properties.Items.Add(dr["intLevelId"].ToString());
                cmbApplyLevel.Properties.Items.Add(dr["intLevelId"].ToString());
                repositoryItemLevel.Items.Add(dr["intLevelId"].ToString());
            }
            // A selectLevel that is not found gives IndexOf -1, and Math.Max turns that into 0. An
            // empty list gives -1, meaning nothing is selected.
            int index = selectLevel == "" ? 0 : cmbLevel.Properties.Items.IndexOf(selectLevel);
            cmbLevel.SelectedIndex = cmbLevel.Properties.Items.Count > 0 ? Math.Max(index, 0) : -1;
            isLoading = wasLoading;
        }

        /// <summary>
        /// Returns 0 when nothing is selected; callers treat any value of 0 or less as no level.
        /// Otherwise the item text is parsed as the id.
        /// </summary>
        private int selectedLevel()
        {
            if (cmbLevel.SelectedIndex < 0)
            {
                return 0;
            }
            return Convert.ToInt32(cmbLevel.Properties.Items[cmbLevel.SelectedIndex]);
        }

        /// <summary>
        /// Ticks the actions the selected level permits; actions it has no row for are not
        /// permitted.
        /// </summary>
        private void loadLevel()
        {
            // With no level selected, levelId is 0 and the query is run with 0, which leaves every
            // action unticked.
            grdVwActions.CloseEditor();
            int levelId = selectedLevel();
            DataTable dtLevel = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text,
                "select strActionId, fIsPermitted from tblLevels where intLevelId = @LevelId", new SqlParameter("@LevelId", levelId)).Tables[0];
            foreach (DataRow dr in dtActions.Rows)
            {
                DataRow[] drLevel = dtLevel.Select("strActionId = '" + dr["ActionId"].ToString() + "'");
                // A missing row or a NULL flag both count as not permitted.
                dr["Permitted"] = drLevel.Length > 0 && drLevel[0]["fIsPermitted"] != DBNull.Value && Convert.ToBoolean(drLevel[0]["fIsPermitted"]);
            }
            lblLevelStatus.Text = "";
        }

        /// <summary>
        /// rowHandle stays 0 when selectUser is "" or not found, so the first user is focused.
        /// Names are compared exactly, and callers pass the name in upper case.
        /// </summary>
        private void fillUsers(string selectUser)
        {
            bool wasLoading = isLoading;
            isLoading = true;
            dtUsers = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text,
                "select strUserName, case when fIsActive = 1 then 'Active' else 'Inactive' end as Status from tblUsers order by strUserName").Tables[0];
            grdUsers.DataSource = dtUsers;
            int rowHandle = 0;
            for (int i = 0; i < dtUsers.Rows.Count; i++)
            {
                if (dtUsers.Rows[i]["strUserName"].ToString() == selectUser)
                {
                    rowHandle = i;
                }
            }
            grdVwUsers.FocusedRowHandle = rowHandle;
            isLoading = wasLoading;
        }

        /// <summary>
        /// Shows the focused user and the levels that user has in the selected company.
        /// </summary>
        private void loadUser()
        {
            // The password boxes are always cleared, so a stored password is never shown.
            txtPassword.Text = "";
            txtRePassword.Text = "";
            // With no rows there is no user to show, so the form switches to the new-user state.
            DataRow dr = grdVwUsers.RowCount > 0 ? grdVwUsers.GetDataRow(grdVwUsers.FocusedRowHandle) : null;
            if (dr == null)
            {
                txtUserName.Text = "";
                txtUserName.Properties.ReadOnly = false;
                chkActive.Checked = true;
                isNewUser = true;
            }
            else
            {
                txtUserName.Text = dr["strUserName"].ToString();
                txtUserName.Properties.ReadOnly = true;
                chkActive.Checked = dr["Status"].ToString() == "Active";
            }
            loadUserLevels();
        }

        /// <summary>
        /// System users get a disabled grid and a visible note. Levels are read only for a saved
        /// user in a selected company; otherwise dtLevels stays without columns and every module is
        /// shown as having no level.
        /// </summary>
        private void loadUserLevels()
        {
            grdVwModules.CloseEditor();
            string userName = txtUserName.Text.Trim();
            bool systemUser = isSystemUser(userName);
            grdModules.Enabled = !systemUser;
            lblSystemUser.Visible = systemUser;
            DataTable dtLevels = new DataTable();
            int companyId = selectedCompany();
            if (!isNewUser && userName != "" && companyId >= 0)
            {
                string refId = new UserSettingQueries().getUserRefID(userName);
                dtLevels = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text,
                    "select strModuleType, intLevelId from tblUserLevels where strUserIntRefId = @UserIntRefId and intCompId = @CompId",
                    new SqlParameter("@UserIntRefId", refId), new SqlParameter("@CompId", companyId)).Tables[0];
            }
            foreach (DataRow dr in dtModules.Rows)
            {
                // Skips Select on a table that has no strModuleType column.
                DataRow[] drLevel = dtLevels.Columns.Count == 0 ? new DataRow[0] : dtLevels.Select("strModuleType = '" + dr["Module"].ToString() + "'");
                dr["Level"] = drLevel.Length > 0 && drLevel[0]["intLevelId"] != DBNull.Value ? drLevel[0]["intLevelId"].ToString() : "";
            }
        }

        /// <summary>
        /// Returns -1 when nothing is selected. Otherwise it reads the id from the dtCompanies row
        /// at the same index.
        /// </summary>
        private int selectedCompany()
        {
            if (cmbCompany.SelectedIndex < 0 || cmbCompany.SelectedIndex >= dtCompanies.Rows.Count)
            {
                return -1;
            }
            return Convert.ToInt32(dtCompanies.Rows[cmbCompany.SelectedIndex]["intCompId"]);
        }

        /// <summary>
        /// Compares without regard to case. The result disables the grid, drops the company check,
        /// skips level rows on save and blocks deletion.
        /// </summary>
        private static bool isSystemUser(string userName)
        {
            return userName.ToUpper() == "SYSTEM" || userName.ToUpper() == "CONTROLLER";
        }

        #endregion
    }
}
