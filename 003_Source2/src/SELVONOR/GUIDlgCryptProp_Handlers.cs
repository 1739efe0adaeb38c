/*
 * Event handlers for a settings dialog: PKI store add and remove, service start, stop and restart,
 * an update and help toolbar, list view sorting, dragging the window by its toolbar, timer polling
 * and disposal. Most action handlers disable their control, call a Module1 routine with the native
 * m_pGUIProp or m_pLSOwner pointer, and then re-enable the control or re-read a tab through
 * DoReadTabKeyMgmt or DoReadTabAdmin. The tree view tvProp and the tab control are kept in step:
 * tab selection and the "extended" buttons select the matching tree node through DoFindNode, and
 * every combo box change saves the tab bound to the selected node through DoSaveTabToReg. The
 * fields m_bOrderMode, m_LocPoint and m_bLocPointValid carry sort direction and drag origin from
 * one event to the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using System.Runtime.InteropServices;

namespace SELVONOR {
    public unsafe partial class GUIDlgCryptProp : Form {
        /// <summary>
        /// Add is disabled in both branches, so only Remove reacts to a selection in the
        /// selected-stores list. Remove is enabled only when an item became selected and
        /// m_bRegAccessAdm is true; a deselection event disables it.
        /// </summary>
        private void lvSelPKIStores_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
            if (e != null && e.Item != null && e.Item.Selected) {
                btnAddPKIStore.Enabled = false;
                btnRmvPKIStore.Enabled = m_bRegAccessAdm;
            } else {
                btnAddPKIStore.Enabled = false;
                btnRmvPKIStore.Enabled = false;
            }
        }

        /// <summary>
        /// Add is disabled before the call so a second click cannot start a second add. The key
        /// management tab is re-read only when Module1.AddPKIStore reports success, and that
        /// re-read is the only path here that changes the button state again.
        /// </summary>
        private void btnAddPKIStore_Click(object sender, EventArgs e) {
            btnAddPKIStore.Enabled = false;
            if (Module1.AddPKIStore(m_pGUIProp, tbTextBoxSmallPKI, lvAllPKIStores, lvSelPKIStores)) {
                DoReadTabKeyMgmt(tabKeyMgmt2, false);
            }
        }

        /// <summary>
        /// This mirrors the add handler: Remove is disabled first and the key management tab is
        /// re-read only on success.
        /// </summary>
        private void btnRmvPKIStore_Click(object sender, EventArgs e) {
            btnRmvPKIStore.Enabled = false;
            if (Module1.RemovePKIStore(m_pGUIProp, tbTextBoxSmallPKI, lvAllPKIStores, lvSelPKIStores)) {
                DoReadTabKeyMgmt(tabKeyMgmt2, false);
            }
        }

        /// <summary>
        /// KeyValue 13 is the Enter key and 27 is Escape. Enter goes through the same Enabled check
        /// as a mouse click, so it cannot add a store while the button is disabled.
        /// </summary>
        private void lvAllPKIStores_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyValue == 13) {
                if (btnAddPKIStore.Enabled) {
                    btnAddPKIStore_Click(sender, null);
                }
                e.Handled = true;
            } else if (e.KeyValue == 27) {
                Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter is marked handled here with no action. Escape closes the dialog. KeyValue 46 is
        /// the Delete key, which removes the selected store only while Remove is enabled.
        /// </summary>
        private void lvSelPKIStores_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyValue == 13) {
                e.Handled = true;
            } else if (e.KeyValue == 27) {
                Close();
                e.Handled = true;
            } else if (e.KeyValue == 46) {
                if (btnRmvPKIStore.Enabled) {
                    btnRmvPKIStore_Click(sender, null);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// This jumps to the tree node whose page is tabAdmin1. If DoFindNode finds no node, the
        /// tree selection is left unchanged.
        /// </summary>
        private void btntabAdminExtended_Click(object sender, EventArgs e) {
            TreeNode tn = null;
            tn = DoFindNode(tvProp, tabAdmin1, null);
            if (tn != null) {
                tvProp.SelectedNode = tn;
            }
        }

        /// <summary>
        /// Both controls are disabled for the duration of the update and are always re-enabled
        /// afterwards. The first flag passed to UpdateAdminInfo is true only when a real event
        /// supplied a non-null sender, and false when another method calls this handler with a null
        /// sender.
        /// </summary>
        private void tbAdminUpdate_Click(object sender, EventArgs e) {
            tbAdminUpdate.Enabled = false;
            reAdminUpdate.Enabled = tbAdminUpdate.Enabled;
            if (sender != null) {
                Module1.UpdateAdminInfo(m_pGUIProp, true, false);
            } else {
                Module1.UpdateAdminInfo(m_pGUIProp, false, false);
            }
            tbAdminUpdate.Enabled = true;
            reAdminUpdate.Enabled = tbAdminUpdate.Enabled;
        }

        /// <summary>
        /// All three service buttons are disabled before the call. DoReadTabAdmin runs whether or
        /// not the start succeeded, so the admin tab is re-read either way.
        /// </summary>
        private void tbStartService_Click(object sender, EventArgs e) {
            tbStopService.Enabled = false;
            tbStartService.Enabled = false;
            tbRestartService.Enabled = false;
            if(Module1.StartService(m_pLSOwner)) {
                Module1.Wait(1500); // wait and than update the controls again
            }
            DoReadTabAdmin(tabAdmin1, false);
        }
        
        /// <summary>
        /// This follows the same pattern as start: the buttons are disabled, the stop is attempted,
        /// and the admin tab is re-read regardless of the result.
        /// </summary>
        private void tbStopService_Click(object sender, EventArgs e) {
            tbStopService.Enabled = false;
            tbStartService.Enabled = false;
            tbRestartService.Enabled = false;
            if(Module1.StopService(m_pLSOwner)) {
                Module1.Wait(1500); // wait and than update the controls again
            }
            DoReadTabAdmin(tabAdmin1, false);
        }

        /// <summary>
        /// A restart is a stop followed by a start. The start is attempted only when the stop
        /// succeeded, and its own result is ignored. On success the sequence waits 1500 plus 1500,
        /// about 3000 in total, before the admin tab is re-read.
        /// </summary>
        private void tbReStartService_Click(object sender, EventArgs e) {
            tbStopService.Enabled = false;
            tbStartService.Enabled = false;
            tbRestartService.Enabled = false;
            if(Module1.StopService(m_pLSOwner)) {
                Module1.Wait(1500);
                Module1.StartService(m_pLSOwner);
                Module1.Wait(1500); // wait and than update the controls again
            }
            DoReadTabAdmin(tabAdmin1, false);
        }

        /// <summary>
        /// The Enabled check matters because the label click also routes here, so clicking the
        /// label does nothing while the button is disabled. The admin tab is re-read only when
        /// InstallUSB succeeds.
        /// </summary>
        private void tbUSBInstall_Click(object sender, EventArgs e) {
            if (tbUSBInstall.Enabled) {
                tbUSBInstall.Enabled = false;
                if (Module1.InstallUSB(m_pGUIProp, true)) {
                    DoReadTabAdmin(tabAdmin1, false);
                }
            }
        }

        private void lblUSBAvaible_Click(object sender, EventArgs e) {
            tbUSBInstall_Click(sender, e);
        }

        /// <summary>
        /// This is the same node jump as the admin button, here targeting tabAllgemein1.
        /// </summary>
        private void btntabAllgmeinExtended_Click(object sender, EventArgs e) {
            TreeNode tn = null;
            tn = DoFindNode(tvProp, tabAllgemein1, null);
            if (tn != null) {
                tvProp.SelectedNode = tn;
            }
        }


        /// <summary>
        /// The slider value selects one of six level texts for lblLevelInfo. Any value outside 0 to
        /// 5 falls back to the level 0 text; for example, a value of 7 shows the same text as 0.
        /// Each branch builds a managed string from the characters that Module1 returns before
        /// assigning it.
        /// </summary>
        private void tbRmvLevel_ValueChanged(object sender, EventArgs e) {
            string str1 = null;
            str1 = null;
            switch (Convert.ToInt32(tbRmvLevel.Value)) {
                case 0: str1 = new string(Module1.XLS_TXT_SCHREDDERLEVEL0(m_pLSOwner)); lblLevelInfo.Text = str1; str1 = null; break;
                case 1: str1 = new string(Module1.XLS_TXT_SCHREDDERLEVEL1(m_pLSOwner)); lblLevelInfo.Text = str1; str1 = null; break;
                case 2: str1 = new string(Module1.XLS_TXT_SCHREDDERLEVEL2(m_pLSOwner)); lblLevelInfo.Text = str1; str1 = null; break;
                case 3: str1 = new string(Module1.XLS_TXT_SCHREDDERLEVEL3(m_pLSOwner)); lblLevelInfo.Text = str1; str1 = null; break;
                case 4: str1 = new string(Module1.XLS_TXT_SCHREDDERLEVEL4(m_pLSOwner)); lblLevelInfo.Text = str1; str1 = null; break;
                case 5: str1 = new string(Module1.XLS_TXT_SCHREDDERLEVEL5(m_pLSOwner)); lblLevelInfo.Text = str1; str1 = null; break;
                default: str1 = new string(Module1.XLS_TXT_SCHREDDERLEVEL0(m_pLSOwner)); lblLevelInfo.Text = str1; str1 = null; break;
            }
        }

        /// <summary>
        /// The 500 pause runs only after a successful reset, and the button is re-enabled in both
        /// cases.
        /// </summary>
        private void tbResetMessages_Click(object sender, EventArgs e) {
            tbResetMessages.Enabled = false;
            if (Module1.ResetMessages(m_pGUIProp, true)) {
                Module1.Wait(500);
            }
            tbResetMessages.Enabled = true;
        }

        /// <summary>
        /// The three CT32 handlers each disable their button around a Module1 call that writes its
        /// result into lblCT32DLL, then re-enable the button.
        /// </summary>
        private void tbSearchCT32_Click(object sender, EventArgs e) {
            tbSearchCT32.Enabled = false;
            Module1.SearchCT32DLL(m_pGUIProp, lblCT32DLL, true);
            tbSearchCT32.Enabled = true;
        }

        private void tbResetCT32_Click(object sender, EventArgs e) {
            tbResetCT32.Enabled = false;
            Module1.ResetCT32DLL(m_pGUIProp, lblCT32DLL);
            tbResetCT32.Enabled = true;
        }

        private void btnSelectCT32DLL_Click(object sender, EventArgs e) {
            btnSelectCT32DLL.Enabled = false;
            Module1.SelectCT32DLL(m_pGUIProp, lblCT32DLL);
            btnSelectCT32DLL.Enabled = true;
        }

        /// <summary>
        /// The toolbar help button tbbtnHelp, not the sender, is disabled while the help call runs.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e) {
            tbbtnHelp.Enabled = false;
            Module1.ShowHelp(m_pLSOwner, null, 153, false);
            tbbtnHelp.Enabled = true;
        }

        private void btnAbout_Click(object sender, EventArgs e) {
            Module1.ShowAbout(m_pLSOwner, null, Module1.XLS_PROGRAM_NAME(m_pLSOwner, null, false), false);
        }

        /// <summary>
        /// Each combo box handler saves the page stored in the selected tree node's Tag. The Tag
        /// must hold a TabPage or be null, because any other object makes the cast throw
        /// InvalidCastException. With no node selected, nothing is saved.
        /// </summary>
        private void toolStripComboBoxSharedDriveEnc_SelectedIndexChanged(object sender, EventArgs e) {
            if (tvProp != null && tvProp.SelectedNode != null) {
                DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
            }
        }

        private void toolStripComboBoxOLEEnc_SelectedIndexChanged(object sender, EventArgs e) {
            if (tvProp != null && tvProp.SelectedNode != null) {
                DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
            }
        }

        private void toolStripComboBoxCryptDriveEnc_SelectedIndexChanged(object sender, EventArgs e) {
            if (tvProp != null && tvProp.SelectedNode != null) {
                DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
            }
        }

        private void toolStripComboBoxLogonEnc_SelectedIndexChanged(object sender, EventArgs e) {
            if (tvProp != null && tvProp.SelectedNode != null) {
                DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
            }
        }

        private void toolStripComboBoxSymmReader_SelectedIndexChanged(object sender, EventArgs e) {
            if (tvProp != null && tvProp.SelectedNode != null) {
                DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
            }
        }

        private void toolStripComboBoxLogonReader_SelectedIndexChanged(object sender, EventArgs e) {
            if (tvProp != null && tvProp.SelectedNode != null) {
                DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
            }
        }

        private void toolStripComboBoxSSOEnc_SelectedIndexChanged(object sender, EventArgs e) {
            if (tvProp != null && tvProp.SelectedNode != null) {
                DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
            }
        }

        private void toolStripComboBoxSSOReader_SelectedIndexChanged(object sender, EventArgs e) {
            if (tvProp != null && tvProp.SelectedNode != null) {
                DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
            }
        }


        private void toolStripComboBoxCryptMailEnc_SelectedIndexChanged(object sender, EventArgs e) {
            if (tvProp != null && tvProp.SelectedNode != null) {
                DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
            }
        }


        private void toolStripComboBoxKeySafeEnc_SelectedIndexChanged(object sender, EventArgs e) {
            if (tvProp != null && tvProp.SelectedNode != null) {
                DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
            }
        }


        /// <summary>
        /// The tree's background follows its enabled state: the window colour when enabled and the
        /// button-face colour when disabled.
        /// </summary>
        private void tvProp_EnabledChanged(object sender, EventArgs e) {
            if (tvProp.Enabled) {
                Color clr = SystemColors.Window;
                tvProp.BackColor = clr;
            } else {
                Color clr = SystemColors.ButtonFace;
                tvProp.BackColor = clr;
            }
        }



        /// <summary>
        /// Sorting needs at least one item, and the comparer is replaced only for a valid column
        /// index with two or more items. Every column here uses data type 1. The comparer is built
        /// with the current m_bOrderMode, which is then flipped, so clicking the same column twice
        /// sorts the two ways.
        /// </summary>
        private void lvSharedDrive_ColumnClick(object sender, ColumnClickEventArgs e) {
            uint uiDataTypes = 1;
            if(this.Visible) {
                if(lvSharedDrive != null && lvSharedDrive.Items != null && lvSharedDrive.Items.Count > 0) {
                    switch(Convert.ToInt32(e.Column)) {
                        case 0:
                        case 1:
                        case 2:
                        case 3: uiDataTypes = 1; break;
                        default: uiDataTypes = 1; break;
                    }
                    if (Convert.ToInt32(e.Column) < Convert.ToInt32(lvSharedDrive.Columns.Count) && lvSharedDrive.Items.Count > 1) {
                        lvSharedDrive.ListViewItemSorter = new ListViewItemComparer(Convert.ToInt32(e.Column), m_bOrderMode, uiDataTypes);
                    }
                    // This single m_bOrderMode field is shared with lvCryptDrive and lvKeySafe, so
                    // a column click in one list decides the direction of the next sort in the
                    // others.
                    if (m_bOrderMode) { m_bOrderMode = false; } else { m_bOrderMode = true; }
                }
            }
        }

        /// <summary>
        /// Here the flip happens only when there are more than one item. Column 2 is compared with
        /// data type 3 and every other column with data type 1.
        /// </summary>
        private void lvCryptDrive_ColumnClick(object sender, ColumnClickEventArgs e) {
            uint uiDataTypes = 1;
            if (this.Visible) {
                if (lvCryptDrive != null && lvCryptDrive.Items != null && lvCryptDrive.Items.Count > 0) {
                    if (lvCryptDrive.Items.Count > 1) {
                        switch (Convert.ToInt32(e.Column)) {
                            case 0:
                            case 1:
                            case 3:
                            case 4: uiDataTypes = 1; break;
                            case 2: uiDataTypes = 3; break;
                            default: uiDataTypes = 1; break;
                        }
                        if (Convert.ToInt32(e.Column) < Convert.ToInt32(lvCryptDrive.Columns.Count) && lvCryptDrive.Items.Count > 1) {
                            lvCryptDrive.ListViewItemSorter = new ListViewItemComparer(Convert.ToInt32(e.Column), m_bOrderMode, uiDataTypes);
                        }
                        if (m_bOrderMode) { m_bOrderMode = false; } else { m_bOrderMode = true; }
                    }
                }
            }
        }

        /// <summary>
        /// This handler works like lvCryptDrive_ColumnClick, but every column uses data type 1.
        /// </summary>
        private void lvKeySafe_ColumnClick(object sender, ColumnClickEventArgs e) {
            uint uiDataTypes = 1;
            if (this.Visible) {
                if (lvKeySafe != null && lvKeySafe.Items != null && lvKeySafe.Items.Count > 0) {
                    if (lvKeySafe.Items.Count > 1) {
                        switch (Convert.ToInt32(e.Column)) {
                            case 0:
                            case 1:
                            case 2: uiDataTypes = 1; break;
                            default: uiDataTypes = 1; break;
                        }
                        if (Convert.ToInt32(e.Column) < Convert.ToInt32(lvKeySafe.Columns.Count) && lvKeySafe.Items.Count > 1) {
                            lvKeySafe.ListViewItemSorter = new ListViewItemComparer(Convert.ToInt32(e.Column), m_bOrderMode, uiDataTypes);
                        }
                        if (m_bOrderMode) { m_bOrderMode = false; } else { m_bOrderMode = true; }
                    }
                }
            }
        }

        /// <summary>
        /// The link text comes from Module1.XLS_TXT_NEWSLETTERLINK and is passed unchanged to
        /// OpenLink, followed by a short wait.
        /// </summary>
        private void btnNews_Click(object sender, EventArgs e) {
            Module1.OpenLink(m_pLSOwner, Module1.XLS_TXT_NEWSLETTERLINK(m_pLSOwner), false);
            Module1.Wait(100);
        }

        private void btnMinimize_Click(object sender, EventArgs e) {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// A left press records the grab point in toolbar coordinates and arms dragging for
        /// toolStrip_MouseMove.
        /// </summary>
        private void toolStrip_MouseDown(object sender, MouseEventArgs e) {
            if (e != null) {
                if (e.Button == System.Windows.Forms.MouseButtons.Left) {
                    m_LocPoint = e.Location;
                    m_bLocPointValid = true;
                }
            }
        }

        /// <summary>
        /// The form moves by the cursor's offset from the grab point. For example, a grab at (10,5)
        /// and a move to (14,3) moves the form 4 right and 2 up. The toolbar moves with the form,
        /// so the grab point stays under the cursor and later deltas stay small.
        /// </summary>
        private void toolStrip_MouseMove(object sender, MouseEventArgs e) {
            if (m_bLocPointValid) {
                if (e != null && e.Button == System.Windows.Forms.MouseButtons.Left) {
                    int iX = 0, iY = 0;
                    iX = e.Location.X - m_LocPoint.X; iY = e.Location.Y - m_LocPoint.Y;
                    this.Left += iX;
                    this.Top += iY;
                }
            }
        }

        /// <summary>
        /// While m_bOnReadTab is set, selecting a tab does not move the tree selection. Otherwise
        /// the node holding the page about to be shown is selected.
        /// </summary>
        private void tabSettings_Selecting(object sender, TabControlCancelEventArgs e) {
            TreeNode tn = null;
            if (e != null && e.TabPage != null && !m_bOnReadTab) {
                tn = DoFindNode(tvProp, e.TabPage, null);
                if (tn != null) {
                    tvProp.SelectedNode = tn;
                }
            }
        }

        /// <summary>
        /// Double-clicking the toolbar or the title label does the same as the maximize button.
        /// </summary>
        private void toolStrip_MouseDoubleClick(object sender, MouseEventArgs e) {
            btnMaximize_Click(sender, e);
        }

        private void lblTitle_DoubleClick(object sender, EventArgs e) {
            btnMaximize_Click(sender, e);
        }

        /// <summary>
        /// Losing activation disarms dragging, so a later move with the left button held does not
        /// shift the window from an old grab point.
        /// </summary>
        private void GUIDlgCryptProp_Deactivate(object sender, EventArgs e) {
            m_bLocPointValid = false;
        }

        /// <summary>
        /// The timer is stopped while the handler runs so that no tick starts during
        /// btnUpdate_Click. The flag in the native m_pGUIProp block is cleared only after the
        /// refresh has run, and the timer is then restarted.
        /// </summary>
        private void tmrOperationUpdate_Tick(object sender, EventArgs e) {
            tmrOperationUpdate.Enabled = false;
            if (m_pGUIProp->bOperationUpdated) {
                btnUpdate_Click(sender, e);
                m_pGUIProp->bOperationUpdated = false;
            }
            tmrOperationUpdate.Enabled = true;
        }

        private void tbbtnDonate_Click(object sender, EventArgs e) {
            tbbtnDonate.Enabled = false;
            Module1.ShowDonate(m_pLSOwner, null, Module1.XLS_PROGRAM_NAME(m_pLSOwner, null, false), true, false);
            tbbtnDonate.Enabled = true;
        }


        #region "Desctructor"

        /// <summary>
        /// DoCleanup runs only on the disposing path. The finally block makes sure base.Dispose
        /// still runs if DoCleanup throws, and the finalizer path goes straight to base.Dispose.
        /// </summary>
        protected override unsafe void Dispose(bool disposing) {
            if (disposing) {
                try {
                    DoCleanup();
                } finally {
                    base.Dispose(disposing);
                }
            } else {
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
