/*
 * Drives page navigation and persistence for the settings dialog. The tree view tvProp holds nodes
 * whose Tag is a TabPage, and DoFindNode searches it depth-first to find the node that owns a
 * page. DoReadTabFromReg first refreshes the toolbar buttons from the registration and owner
 * state. It then refills tabSettings with the group of pages that the requested page belongs to
 * and calls that group's read routine. DoSaveTabToReg sends the page to its group's save routine
 * and then raises a notify event, but not while m_bOnStartUp is set. DoSetEnabled and
 * DoReadSSOCardStatus gray out and restore tvProp and tabSettings together around longer work.
 */
namespace SELVONOR 
{
    public partial class GUIDlgCryptProp : System.Windows.Forms.Form
    {
        /// <summary>
        /// Wraps the designer's InitializeComponent so that any exception thrown while the controls
        /// are built is turned into a false result instead of reaching the caller. Every exception
        /// type is swallowed, so the caller learns only that setup failed and not why. Controls
        /// created before the failure stay in place, so a false result can mean a partly built
        /// form.
        /// </summary>
        public bool LSInitializeComponent()
        {
            bool bRet = true;

            try
            {
                InitializeComponent();
            }
            catch
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Hover highlight: sets the sender's background to InactiveBorder. It is paired with
        /// re_MouseLeave, which sets ButtonFace, so a control wired to both handlers lights up
        /// while the mouse is over it.
        /// </summary>
        public void re_MouseHover(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Control hCtr;
            // The cast throws InvalidCastException if the sender is not a Control; a null sender
            // casts to null and is stopped by the check below.
            hCtr = (System.Windows.Forms.Control)(sender);
            if (hCtr != null)
            {
                hCtr.BackColor = System.Drawing.SystemColors.InactiveBorder;
            }
        }

        /// <summary>
        /// Ends the hover highlight by setting ButtonFace, not by restoring the color the control
        /// had before. A control whose normal background differs keeps ButtonFace after its first
        /// hover.
        /// </summary>
        public void re_MouseLeave(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Control hCtr;
            hCtr = (System.Windows.Forms.Control)(sender);
            if (hCtr != null)
            {
                hCtr.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
        }

        /// <summary>
        /// Returns the first tree node whose Tag is the given TabPage, or null if there is none.
        /// pbExist is optional. When it is non-null it is cleared here and set to true only by
        /// SetFindRecursive on a match, so afterwards it agrees with whether the result is
        /// non-null. Callers must run in an unsafe context to pass the pointer.
        /// </summary>
        public unsafe System.Windows.Forms.TreeNode DoFindNode(System.Windows.Forms.TreeView ptvProp, System.Windows.Forms.TabPage pFindThisTab, bool* pbExist)
        {
            bool bRet = true;
            System.Windows.Forms.TreeNode tn = null;;

            // Both the tree and the page must be non-null for a search to run; otherwise the
            // method returns null without walking the tree.
            if (ptvProp != null && pFindThisTab != null)
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }

            // The flag is cleared before the argument check takes effect, so a caller that passes
            // a null tree or page still gets false back rather than a stale true from an earlier
            // call.
            if (pbExist != null)
            {
                *pbExist = false;
            }

            if (bRet == true)
            {
                // CallFindRecursive does not check treeView itself; it relies on the null test
                // above.
                tn = CallFindRecursive(ptvProp, pFindThisTab, pbExist);
            }

            return tn;
        }

        /// <summary>
        /// Depth-first, pre-order search: the node itself is tested first, then each child subtree
        /// in collection order, and the first hit is returned at once. Example: root A has children
        /// B and C, and the page sits in C's Tag. The visit order is A, then B and all of B's
        /// subtree, then C, which is returned. Recursion depth equals the depth of the tree.
        /// </summary>
        public unsafe System.Windows.Forms.TreeNode SetFindRecursive(System.Windows.Forms.TreeNode treeNode, System.Windows.Forms.TabPage pFindThisTab, bool* pbExist)
        {
            System.Windows.Forms.TreeNode tn = null;
            bool bRet;
            System.Windows.Forms.TabPage tp = null;

            if (treeNode != null && pFindThisTab != null)
            {
                bRet = true;
                // A Tag that holds some object other than a TabPage makes this cast throw
                // InvalidCastException. A null Tag gives a null tp and simply counts as no match.
                tp = (System.Windows.Forms.TabPage)(treeNode.Tag);
                // Pages are matched by reference identity, not by name or text, so only the exact
                // TabPage instance stored in the Tag is found.
                if (tp != null && tp == pFindThisTab)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }

                if (bRet == true)
                {
                    // The flag is set only on a match, so a search with no match leaves the value
                    // DoFindNode cleared.
                    if (pbExist != null)
                    {
                        *pbExist = true;
                    }
                    return treeNode;
                }

                // Children are searched only after the node itself fails to match, so a page
                // tagged on both a parent and a child resolves to the parent.
                foreach (System.Windows.Forms.TreeNode tn_iterator in treeNode.Nodes)
                {
                    tn = SetFindRecursive(tn_iterator, pFindThisTab, pbExist);
                    if (tn != null)
                    {
                        return tn;
                    }
                }
            }

            // Reached when the node or page is null or no node in this subtree matched.
            tn = null;

            return tn;
        }

        /// <summary>
        /// Walks the top-level nodes of the tree and hands each one to SetFindRecursive, stopping
        /// at the first non-null result. An empty tree returns null and leaves pbExist untouched.
        /// </summary>
        public unsafe System.Windows.Forms.TreeNode CallFindRecursive(System.Windows.Forms.TreeView treeView, System.Windows.Forms.TabPage pFindThisTab, bool* pbExist)
        {

            System.Windows.Forms.TreeNode tn = null;
            System.Windows.Forms.TreeNode tn1 = null;
            System.Windows.Forms.TreeNodeCollection nds = null;

            // treeView must be non-null here, because Nodes is read without a check; DoFindNode
            // guarantees this before calling.
            nds = treeView.Nodes;

            foreach (System.Windows.Forms.TreeNode tn_iterator in nds)
            {
                tn1 = SetFindRecursive(tn_iterator, pFindThisTab, pbExist);
                if (tn1 != null)
                {
                    tn = tn1;
                    return tn;
                }
            }

            tn = null;

            return tn;
        }

        /// <summary>
        /// Enables or disables tvProp and keeps tabSettings in the same state, so the tree and its
        /// pages are never out of step. It always returns true.
        /// </summary>
        public bool DoSetEnabled(bool bEnable)
        {
            bool bRet;

            if (bEnable == true)
            {
                tvProp.Enabled = true;
                // tabSettings copies the tree's Enabled value instead of taking bEnable directly,
                // so the two controls always end up matching.
                tabSettings.Enabled = tvProp.Enabled;
                // The normal tree color comes from m_ptvPropBackColor, which must already hold the
                // wanted color. Otherwise enabling paints the tree with whatever that field
                // contains.
                tvProp.BackColor = m_ptvPropBackColor;
            }
            else
            {
                tvProp.Enabled = false;
                tabSettings.Enabled = tvProp.Enabled;
                // ButtonFace gives the disabled tree the same gray as the surrounding controls.
                // DoReadSSOCardStatus uses the same color while it blocks.
                tvProp.BackColor = System.Drawing.SystemColors.ButtonFace;
            }

            bRet = true;
            return bRet;
        }


        /// <summary>
        /// Shows a settings page and loads its values. It refreshes the toolbar, rebuilds
        /// tabSettings for the page's group, and calls that group's read routine with false as its
        /// second argument. A null page returns false, but the toolbar is still refreshed and the
        /// controls are still re-enabled. m_bOnReadTab is true from the start of the method until
        /// just before it returns.
        /// </summary>
        public unsafe bool DoReadTabFromReg(System.Windows.Forms.TabPage pTabPage)
        {
            bool bRet = true;
            sbyte bShowAbout;
            sbyte bChar, bAdmin;
            bool bEnableControl = true;

            m_bOnReadTab = true;

            // m_pLSOwner points to an owner structure, and [0] dereferences it.
            // bRegValidLastChecked is zeroed before XLS_IsRegOK runs below.
            if (m_pLSOwner != null && m_pLSOwner[0].bRegValidLastChecked != 0)
            {
                m_pLSOwner[0].bRegValidLastChecked = 0;
            }

            // tbbtnReg is shown only while XLS_IsRegOK reports false. The check is made twice in
            // this method, and the visibility set after the second call is the one that stays.
            if (Module1.XLS_IsRegOK(m_pLSOwner, m_pProductID, true) == false)
            {
                bChar = 1;
            }
            else
            {
                bChar = 0;
            }

            tbbtnReg.Visible = (bChar != 0);
            tbbtnHelp.Visible = true;

            // The run-as-admin button appears only when the dialog does not already have admin
            // registry access and CanRunAsAdmin returns true for this owner.
            if (m_bRegAccessAdm==false && Module1.CanRunAsAdmin(m_pLSOwner)==true)
            {
                bAdmin = 1;
            }
            else
            {
                bAdmin = 0;
            }

            tbbtnRunAsAdmin.Visible = (bAdmin != 0);

            if (Module1.XLS_IsRegOK(m_pLSOwner, m_pProductID, true) == false)
            {
                bChar = 1;
            }
            else
            {
                bChar = 0;
            }

            tbbtnReg.Visible = (bChar != 0);

            if (m_pLSOwner != null)
            {
                // The check-update button needs both bDisableAbout and bHideUpdate to be zero.
                // m_pLSUserConfig is dereferenced here without its own null check, so it must be
                // valid whenever m_pLSOwner is.
                if (m_pLSOwner[0].bDisableAbout == 0 && m_pLSUserConfig[0].bHideUpdate == 0)
                {
                    bShowAbout = 1;
                }
                else
                {
                    bShowAbout = 0;
                }

                tbbtnChkUpdate.Visible = (bShowAbout != 0);
            }
            else
            {
                tbbtnChkUpdate.Visible = false;
            }

            // The separator follows the check-update button so it is never left standing alone in
            // the toolbar.
            toolStripSeparator4.Visible = tbbtnChkUpdate.Visible;

            tbbtnAbout.Visible = true;
            // The donate button appears only when FLS_ISADVVERSION returns true.
            tbbtnDonate.Visible = Module1.FLS_ISADVVERSION(m_pLSOwner, false);
            tbbtnHelp.Visible = true;

            tbbtnUpdate.Visible = true;

            if (pTabPage != null)
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }


            if (bRet==true)
            {
                // Every group branch below uses the same pattern. If the group's head page is
                // asked for, tabSettings is cleared, refilled with the head page plus each
                // companion page whose visibility flag is set, and the head page is read. If a
                // companion page is asked for, the group is rebuilt only when that page is not
                // already shown, then it is selected and read. Example: tabOLE1 is asked for while
                // tabSettings holds tabManager. Contains is false, so tabSettings is cleared and
                // tabOLE is added, with tabOLE1 also added if m_btabOLETabVisible1 is set. tabOLE1
                // is then selected and DoReadTabOLE(tabOLE1, false) runs.
                if (pTabPage == tabOLE || pTabPage == tabOLE1)
                {
                    if (pTabPage == tabOLE)
                    {
                        tabSettings.TabPages.Clear();
                        tabSettings.TabPages.Add(tabOLE);
                        if (m_btabOLETabVisible1 == true)
                        {
                            tabSettings.TabPages.Add(tabOLE1);
                        }

                        DoReadTabOLE(tabOLE, false);
                    }
                    else
                    {
                        // Moving between pages of the group that is already shown keeps the
                        // current page set and only changes the selection and rereads the page.
                        if (tabSettings.TabPages.Contains(pTabPage) == false)
                        {
                            tabSettings.TabPages.Clear();
                            tabSettings.TabPages.Add(tabOLE);
                            if (m_btabOLETabVisible1 == true)
                            {
                                tabSettings.TabPages.Add(tabOLE1);
                            }
                        }
                        // The selection is set after any rebuild, because clearing the collection
                        // resets the selected page.
                        tabSettings.SelectedTab = pTabPage;
                        DoReadTabOLE(pTabPage, false);
                    }
                }
                else
                    if (pTabPage == tabManager)
                    {
                        // The outer test has already matched tabManager, so this test holds:
                        // tabSettings is reset to hold tabManager alone, and DoReadTabManager
                        // reads it.
                        if (pTabPage == tabManager)
                        {
                            tabSettings.TabPages.Clear();
                            tabSettings.TabPages.Add(tabManager);
                            DoReadTabManager(tabManager, false);
                        }
                        else
                        {
                            if (tabSettings.TabPages.Contains(pTabPage) == false)
                            {
                                tabSettings.TabPages.Clear();
                                tabSettings.TabPages.Add(tabManager);
                            }
                            
                            tabSettings.SelectedTab = pTabPage;
                            DoReadTabManager(pTabPage, false);
                        }
                    }
                    else
                        if (pTabPage == tabSharedDrive || pTabPage == tabSharedDrive1)
                        {
                            if (pTabPage == tabSharedDrive)
                            {
                                tabSettings.TabPages.Clear();
                                tabSettings.TabPages.Add(tabSharedDrive);
                                if (m_btabSharedDriveTabVisible2 == true)
                                {
                                    tabSettings.TabPages.Add(tabSharedDrive1);
                                }

                                // DoReadTabSharedDrive takes two flags, and both are passed as
                                // false on both paths of this group.
                                DoReadTabSharedDrive(tabSharedDrive, false, false);
                            }
                            else
                            {
                                if (tabSettings.TabPages.Contains(pTabPage) == false)
                                {
                                    tabSettings.TabPages.Clear();
                                    tabSettings.TabPages.Add(tabSharedDrive);
                                    if (m_btabSharedDriveTabVisible2 == true)
                                    {
                                        tabSettings.TabPages.Add(tabSharedDrive1);
                                    }
                                }
                                tabSettings.SelectedTab = pTabPage;
                                DoReadTabSharedDrive(pTabPage, false, false);
                            }
                        }
                        else
                            if (pTabPage == tabCryptDrive || pTabPage == tabCryptDrive1)
                            {
                                if (pTabPage == tabCryptDrive)
                                {
                                    tabSettings.TabPages.Clear();
                                    tabSettings.TabPages.Add(tabCryptDrive);
                                    // The second drive page is added only when
                                    // m_btabCryptDriveTabVisible1 is set; the head page
                                    // tabCryptDrive is always added.
                                    if (m_btabCryptDriveTabVisible1 == true)
                                    {
                                        tabSettings.TabPages.Add(tabCryptDrive1);
                                    }

                                    DoReadTabCryptDrive(tabCryptDrive, false);
                                }
                                else
                                {
                                    if (tabSettings.TabPages.Contains(pTabPage) == false)
                                    {
                                        tabSettings.TabPages.Clear();
                                        tabSettings.TabPages.Add(tabCryptDrive);
                                        if (m_btabCryptDriveTabVisible1 == true)
                                        {
                                            tabSettings.TabPages.Add(tabCryptDrive1);
                                        }
                                    }
                                    tabSettings.SelectedTab = pTabPage;
                                    DoReadTabCryptDrive(pTabPage, false);
                                }
                            }
                            else
                                if (pTabPage == tabLogon || pTabPage == tabLogon1 || pTabPage == tabLogon2)
                                {
                                    // Unlike the other groups, even the head page tabLogon is
                                    // added only when m_btabLogon0TabVisible is set. The group can
                                    // therefore be shown without tabLogon while DoReadTabLogon
                                    // still reads tabLogon.
                                    if (pTabPage == tabLogon)
                                    {
                                        tabSettings.TabPages.Clear();
                                        if(m_btabLogon0TabVisible==true)
                                          tabSettings.TabPages.Add(tabLogon);
                                        if (m_btabLogon1TabVisible == true)
                                        {
                                            tabSettings.TabPages.Add(tabLogon1);
                                        }
                                        if (m_btabLogon2TabVisible == true)
                                        {
                                            tabSettings.TabPages.Add(tabLogon2);
                                        }

                                        DoReadTabLogon(tabLogon, false);
                                    }
                                    else
                                    {
                                        // A companion logon page is searched for in the current
                                        // collection. If its own flag is clear, it is not added
                                        // during the rebuild, yet it is still set as SelectedTab
                                        // and read below.
                                        if (tabSettings.TabPages.Contains(pTabPage) == false)
                                        {
                                            tabSettings.TabPages.Clear();
                                            if (m_btabLogon0TabVisible == true)
                                                tabSettings.TabPages.Add(tabLogon);
                                            if (m_btabLogon1TabVisible == true)
                                            {
                                                tabSettings.TabPages.Add(tabLogon1);
                                            }
                                            if (m_btabLogon2TabVisible == true)
                                            {
                                                tabSettings.TabPages.Add(tabLogon2);
                                            }
                                        }
                                        tabSettings.SelectedTab = pTabPage;
                                        DoReadTabLogon(pTabPage, false);
                                    }
                                }
                                else
                                    if (pTabPage == tabSSO || pTabPage == tabSSO1 || pTabPage == tabSSO2 || pTabPage == tabSSO3 || pTabPage == tabSSO4)
                                    {
                                        // The SSO flag names run one number ahead of the pages
                                        // they govern: m_btabSSO2TabVisible adds tabSSO1,
                                        // m_btabSSO3TabVisible adds tabSSO2, m_btabSSO4TabVisible
                                        // adds tabSSO3 and m_btabSSO5TabVisible adds tabSSO4. The
                                        // head page tabSSO is always added.
                                        if (pTabPage == tabSSO)
                                        {
                                            tabSettings.TabPages.Clear();
                                            tabSettings.TabPages.Add(tabSSO);
                                            if (m_btabSSO2TabVisible == true)
                                            {
                                                tabSettings.TabPages.Add(tabSSO1);
                                            }
                                            if (m_btabSSO3TabVisible == true)
                                            {
                                                tabSettings.TabPages.Add(tabSSO2);
                                            }
                                            if (m_btabSSO4TabVisible == true)
                                            {
                                                tabSettings.TabPages.Add(tabSSO3);
                                            }
                                            if (m_btabSSO5TabVisible == true)
                                            {
                                                tabSettings.TabPages.Add(tabSSO4);
                                            }


                                            DoReadTabSSO(tabSSO, false);
                                        }
                                        else
                                        {
                                            if (tabSettings.TabPages.Contains(pTabPage) == false)
                                            {
                                                tabSettings.TabPages.Clear();
                                                tabSettings.TabPages.Add(tabSSO);
                                                if (m_btabSSO2TabVisible == true)
                                                {
                                                    tabSettings.TabPages.Add(tabSSO1);
                                                }
                                                if (m_btabSSO3TabVisible == true)
                                                {
                                                    tabSettings.TabPages.Add(tabSSO2);
                                                }
                                                if (m_btabSSO4TabVisible == true)
                                                {
                                                    tabSettings.TabPages.Add(tabSSO3);
                                                }
                                                if (m_btabSSO5TabVisible == true)
                                                {
                                                    tabSettings.TabPages.Add(tabSSO4);
                                                }
                                            }
                                            tabSettings.SelectedTab = pTabPage;
                                            DoReadTabSSO(pTabPage, false);
                                        }
                                    }
                                    else
                                        if (pTabPage == tabCryptMail || pTabPage == tabCryptMail1)
                                        {
                                            if (pTabPage == tabCryptMail)
                                            {
                                                tabSettings.TabPages.Clear();
                                                tabSettings.TabPages.Add(tabCryptMail);
                                                // tabCryptMail1 joins the group only when
                                                // m_btabCryptMailTabVisible1 is set.
                                                if (m_btabCryptMailTabVisible1 == true)
                                                {
                                                    tabSettings.TabPages.Add(tabCryptMail1);
                                                }

                                                DoReadTabCryptMail(tabCryptMail, false);
                                            }
                                            else
                                            {
                                                if (tabSettings.TabPages.Contains(pTabPage) == false)
                                                {
                                                    tabSettings.TabPages.Clear();
                                                    tabSettings.TabPages.Add(tabCryptMail);
                                                    if (m_btabCryptMailTabVisible1 == true)
                                                    {
                                                        tabSettings.TabPages.Add(tabCryptMail1);
                                                    }
                                                }
                                                tabSettings.SelectedTab = pTabPage;
                                                DoReadTabCryptMail(pTabPage, false);
                                            }
                                        }
                                        else
                                            if (pTabPage == tabKeySafe || pTabPage == tabKeySafe1)
                                            {
                                                if (pTabPage == tabKeySafe)
                                                {
                                                    tabSettings.TabPages.Clear();
                                                    tabSettings.TabPages.Add(tabKeySafe);
                                                    // tabKeySafe1 joins the group only when
                                                    // m_btabKeySafeTabVisible1 is set.
                                                    if (m_btabKeySafeTabVisible1 == true)
                                                    {
                                                        tabSettings.TabPages.Add(tabKeySafe1);
                                                    }
                                                    DoReadTabKeySafe(tabKeySafe, false);
                                                }
                                                else
                                                {
                                                    if (tabSettings.TabPages.Contains(pTabPage) == false)
                                                    {
                                                        tabSettings.TabPages.Clear();
                                                        tabSettings.TabPages.Add(tabKeySafe);
                                                        if (m_btabKeySafeTabVisible1 == true)
                                                        {
                                                            tabSettings.TabPages.Add(tabKeySafe1);
                                                        }
                                                    }

                                                    tabSettings.SelectedTab = pTabPage;
                                                    DoReadTabKeySafe(pTabPage, false);
                                                }
                                            }
                                            else
                                                if (pTabPage == tabKeyMgmt || pTabPage == tabKeyMgmt1 || pTabPage == tabKeyMgmt2)
                                                {
                                                    // The key management group has no visibility flags:
                                                    // all three pages are always added, in the order
                                                    // tabKeyMgmt, tabKeyMgmt1, tabKeyMgmt2.
                                                    if (pTabPage == tabKeyMgmt)
                                                    {
                                                        tabSettings.TabPages.Clear();
                                                        tabSettings.TabPages.Add(tabKeyMgmt); 
                                                        tabSettings.TabPages.Add(tabKeyMgmt1);
                                                        tabSettings.TabPages.Add(tabKeyMgmt2);
                                                        DoReadTabKeyMgmt(tabKeyMgmt, false);
                                                    }
                                                    else
                                                    {
                                                        if (tabSettings.TabPages.Contains(pTabPage) == false)
                                                        {
                                                            tabSettings.TabPages.Clear();
                                                            tabSettings.TabPages.Add(tabKeyMgmt);
                                                            tabSettings.TabPages.Add(tabKeyMgmt1);
                                                            tabSettings.TabPages.Add(tabKeyMgmt2);
                                                        }

                                                        tabSettings.SelectedTab = pTabPage;
                                                        DoReadTabKeyMgmt(pTabPage, false);
                                                    }
                                                }
                                                else
                                                    if (pTabPage == tabAdmin || pTabPage == tabAdmin1)
                                                    {
                                                        if (pTabPage == tabAdmin)
                                                        {
                                                            tabSettings.TabPages.Clear();
                                                            tabSettings.TabPages.Add(tabAdmin);
                                                            // tabAdmin1 is shown alongside tabAdmin only when
                                                            // m_btabAdminTabVisible1 is set.
                                                            if (m_btabAdminTabVisible1 == true)
                                                            {
                                                                tabSettings.TabPages.Add(tabAdmin1);
                                                            }

                                                            DoReadTabAdmin(tabAdmin, false);
                                                        }
                                                        else
                                                        {
                                                            if (tabSettings.TabPages.Contains(pTabPage) == false)
                                                            {
                                                                tabSettings.TabPages.Clear();
                                                                tabSettings.TabPages.Add(tabAdmin);
                                                                if (m_btabAdminTabVisible1 == true)
                                                                {
                                                                    tabSettings.TabPages.Add(tabAdmin1);
                                                                }
                                                            }
                                                            tabSettings.SelectedTab = pTabPage;
                                                            DoReadTabAdmin(pTabPage, false);
                                                        }
                                                    }
                                                    else
                                                        if (pTabPage == tabAllgemein || pTabPage == tabAllgemein1)
                                                        {
                                                            if (pTabPage == tabAllgemein)
                                                            {
                                                                tabSettings.TabPages.Clear();
                                                                tabSettings.TabPages.Add(tabAllgemein);
                                                                // tabAllgemein1 is shown alongside tabAllgemein only
                                                                // when m_btabAllgemeinTabVisible1 is set.
                                                                // DoSaveTabAllgemein writes a setting only for
                                                                // tabAllgemein1.
                                                                if (m_btabAllgemeinTabVisible1 == true)
                                                                {
                                                                    tabSettings.TabPages.Add(tabAllgemein1);
                                                                }

                                                                DoReadTabAllgemein(tabAllgemein, false);
                                                            }
                                                            else
                                                            {
                                                                if (tabSettings.TabPages.Contains(pTabPage) == false)
                                                                {
                                                                    tabSettings.TabPages.Clear();
                                                                    tabSettings.TabPages.Add(tabAllgemein);
                                                                    if (m_btabAllgemeinTabVisible1 == true)
                                                                    {
                                                                        tabSettings.TabPages.Add(tabAllgemein1);
                                                                    }
                                                                }
                                                                tabSettings.SelectedTab = pTabPage;
                                                                DoReadTabAllgemein(pTabPage, false);
                                                            }
                                                        }
                                                        else
                                                        if (pTabPage == tsExecuteAsAdmin)
                                                        {

                                                            bEnableControl = false;
                                                            pnlMain.Enabled = false;
                                                            pnlLeft.Enabled = false;
                                                            btnRunAsAdmin_Click(null, null);

                                                        }
                                                    }

            // Every path except the run-as-admin entry re-enables the tree and tabs, including a
            // null page and an unknown page.
            if (bEnableControl == true)
            {
                DoSetEnabled(true);
            }

            // m_bOnReadTab is cleared only here, after the whole read has finished.
            m_bOnReadTab = false;
            return bRet;
        }

        /// <summary>
        /// Sends the page to its group's save routine, where every page of a group shares one
        /// routine. A null page returns false and saves nothing, but bRegValidLastChecked is still
        /// zeroed. While m_bOnStartUp is true, nothing is saved and no notify event is sent,
        /// although the result still reflects only whether the page was non-null.
        /// </summary>
        public unsafe bool DoSaveTabToReg(System.Windows.Forms.TabPage pTabPage)
        {
            bool bRet=true;

            if (pTabPage != null)
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }

            // As in DoReadTabFromReg, the owner's bRegValidLastChecked is zeroed before any save
            // runs, whether or not a save follows.
            if (m_pLSOwner != null && m_pLSOwner[0].bRegValidLastChecked != 0)
            {
                m_pLSOwner[0].bRegValidLastChecked = 0;
            }

            if (bRet == true && m_bOnStartUp == false)
            {
                // The tsExecuteAsAdmin entry handled by DoReadTabFromReg has no branch here, so
                // saving it runs no save routine.
                if (pTabPage == tabOLE)
                {
                    DoSaveTabOLE(pTabPage);
                }
                else
                    if (pTabPage == tabOLE1)
                    {
                        DoSaveTabOLE(pTabPage);
                    }
                    else
                        if (pTabPage == tabManager)
                        {
                            DoSaveTabManager(pTabPage);
                        }
                        else
                            if (pTabPage == tabSharedDrive)
                            {
                                DoSaveTabSharedDrive(pTabPage);
                            }
                            else
                                if (pTabPage == tabSharedDrive1)
                                {
                                    DoSaveTabSharedDrive(pTabPage);
                                }
                                else
                                    if (pTabPage == tabCryptDrive)
                                    {
                                        DoSaveTabCryptDrive(pTabPage);
                                    }
                                    else
                                        if (pTabPage == tabCryptDrive1)
                                        {
                                            DoSaveTabCryptDrive(pTabPage);
                                        }
                                        else
                                            if (pTabPage == tabLogon)
                                            {
                                                DoSaveTabLogon(pTabPage);
                                            }
                                            else
                                                if (pTabPage == tabLogon1)
                                                {
                                                    DoSaveTabLogon(pTabPage);
                                                }
                                                else
                                                    if (pTabPage == tabLogon2)
                                                    {
                                                        DoSaveTabLogon(pTabPage);
                                                    }
                                                    else
                                                        if (pTabPage == tabSSO)
                                                        {
                                                            DoSaveTabSSO(pTabPage);
                                                        }
                                                        else
                                                            if (pTabPage == tabSSO1)
                                                            {
                                                                DoSaveTabSSO(pTabPage);
                                                            }
                                                            else
                                                                if (pTabPage == tabSSO2)
                                                                {
                                                                    DoSaveTabSSO(pTabPage);
                                                                }
                                                                else
                                                                    if (pTabPage == tabSSO3)
                                                                    {
                                                                        DoSaveTabSSO(pTabPage);
                                                                    }
                                                                    else
                                                                        if (pTabPage == tabSSO4)
                                                                        {
                                                                            DoSaveTabSSO(pTabPage);
                                                                        }
                                                                        else
                                                                            if (pTabPage == tabCryptMail)
                                                                            {
                                                                                DoSaveTabCryptMail(pTabPage);
                                                                            }
                                                                            else
                                                                                if (pTabPage == tabCryptMail1)
                                                                                {
                                                                                    DoSaveTabCryptMail(pTabPage);
                                                                                }
                                                                                else
                                                                                    if (pTabPage == tabKeySafe)
                                                                                    {
                                                                                        DoSaveTabKeySafe(pTabPage);
                                                                                    }
                                                                                                    else
                                                                                        if (pTabPage == tabKeySafe1)
                                                                                        {
                                                                                            DoSaveTabKeySafe(pTabPage);
                                                                                        }
                                                                                        else
                                                                                            if (pTabPage == tabKeyMgmt)
                                                                                            {
                                                                                                DoSaveTabKeyMgmt(pTabPage);
                                                                                            }
                                                                                            else
                                                                                                if (pTabPage == tabKeyMgmt1)
                                                                                                {
                                                                                                    DoSaveTabKeyMgmt(pTabPage);
                                                                                                }
                                                                                                else
                                                                                                    if (pTabPage == tabKeyMgmt2)
                                                                                                    {
                                                                                                        DoSaveTabKeyMgmt(pTabPage);
                                                                                                    }
                                                                                                    else
                                                                                                        if (pTabPage == tabAdmin)
                                                                                                        {
                                                                                                            DoSaveTabAdmin(pTabPage);
                                                                                                        }
                                                                                                        else
                                                                                                            if (pTabPage == tabAdmin1)
                                                                                                            {
                                                                                                                DoSaveTabAdmin(pTabPage);
                                                                                                            }
                                                                                                            else
                                                                                                                if (pTabPage == tabAllgemein)
                                                                                                                {
                                                                                                                    DoSaveTabAllgemein(pTabPage);
                                                                                                                }
                                                                                                                else
                                                                                                                    if (pTabPage == tabAllgemein1)
                                                                                                                    {
                                                                                                                        DoSaveTabAllgemein(pTabPage);
                                                                                                                    }

                // The notify event is sent once per call, after the page's save routine returns.
                // It is also sent for a non-null page that matched none of the branches.
                Module1.DoSetLSNotifyEvent(m_pLSOwner, 7292u, false);
            }

            return bRet;
        }

        /// <summary>
        /// Returns true for any non-null page and false for null. The buffer from AllocateMemory is
        /// released before returning, whichever result is given.
        /// </summary>
        public unsafe bool DoSaveTabManager(System.Windows.Forms.TabPage pTabPage)
        {
            bool bRet = true;
            sbyte* pszContact;

            bRet = true;
            // The buffer is taken from Module1's allocator, so it must be returned with
            // Module1.FreeMemory and not by any other means.
            pszContact = (sbyte*)Module1.AllocateMemory(4098u);

            if (pTabPage != null)
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }

            

            // The buffer is freed only if the allocation returned non-null. The pointer is then
            // nulled so it cannot be used after it is freed.
            if (pszContact != null)
            {
                Module1.FreeMemory(pszContact);
            }
            pszContact = null;


            return bRet;
        }

        /// <summary>
        /// Refreshes the cached SSO state in m_bIsSSOAdminCard, m_bIsSSOEnvWriteProtected,
        /// m_bIsSSOEnvValid and m_bIsSSOConfigFileValid. The four queries run on the UI thread, so
        /// the tree and tabs are grayed first. The controls are re-enabled only when bSetEnabled is
        /// true. Otherwise the caller must re-enable them later, for example with
        /// DoSetEnabled(true), which restores m_ptvPropBackColor rather than the color saved here.
        /// It always returns true.
        /// </summary>
        public unsafe bool DoReadSSOCardStatus(bool bSetEnabled)
        {
            bool bRet;
            System.Drawing.Color bold;

            bRet = true;


            tvProp.Enabled = false;
            tabSettings.Enabled = tvProp.Enabled;
            // The saved color is whatever the tree shows right now. If this is called while the
            // tree is already grayed, ButtonFace is saved and then restored.
            bold = tvProp.BackColor;
            tvProp.BackColor = System.Drawing.SystemColors.ButtonFace;


            // Repainting all windows and then pumping messages lets the grayed look appear on
            // screen before the blocking queries start.
            Module1.RedrawAllWindows(0, 0u, 0u);

            // DoEvents processes every pending message, user input included, so other handlers of
            // this form can run before the queries begin.
            System.Windows.Forms.Application.DoEvents();

            // The four queries run in a fixed order, and each result overwrites its field
            // unconditionally, even when the result is false.
            m_bIsSSOAdminCard = Module1.SSOIsAdminCard(m_pLSOwner, null, 0, true, false, true);
            m_bIsSSOEnvWriteProtected = Module1.SSOIsEnvWriteProtected(m_pLSOwner, null, 0);
            m_bIsSSOEnvValid = Module1.SSOIsEnvValid(m_pLSOwner);
            m_bIsSSOConfigFileValid = Module1.SSOIsConfigFileValid(m_pLSOwner, null, true);

            if (bSetEnabled == true)
            {
                tvProp.Enabled = true;
                tabSettings.Enabled = tvProp.Enabled;
                tvProp.BackColor = bold;
            }

            return bRet;
        }

        /// <summary>
        /// Only tabAllgemein1 writes anything: the level from tbRmvLevel goes to
        /// XLS_SetSchredderSecureLevel. tabAllgemein and a null page write nothing, and the result
        /// is false only for a null page. The same allocate-and-free buffer pattern as
        /// DoSaveTabManager wraps the call.
        /// </summary>
        public unsafe bool DoSaveTabAllgemein(System.Windows.Forms.TabPage pTabPage)
        {
            bool bRet = true;
            sbyte* pszContact;

            bRet = true;
            pszContact = (sbyte*)Module1.AllocateMemory(4098u);

            if (pTabPage != null)
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }

            if (bRet == true)
            {
                if (pTabPage == tabAllgemein1)
                {

                    // The value goes through Convert.ToInt32 and then a uint cast. For example, a
                    // Value of 3 becomes 3u. In an unchecked context a negative value would wrap
                    // to a large number, so -1 would become 4294967295.
                    Module1.XLS_SetSchredderSecureLevel(m_pLSOwner, (uint)System.Convert.ToInt32(tbRmvLevel.Value));
                }
            }


            // The buffer is released whether or not a setting was written, and the pointer is
            // nulled afterwards.
            if (pszContact != null)
            {
                Module1.FreeMemory(pszContact);
            }
            pszContact = null;


            return bRet;
        }

        /// <summary>
        /// Opens the text returned by XLS_TXT_FACEBOOKLINK for this owner through Module1.OpenLink,
        /// passing false as the last argument.
        /// </summary>
        private unsafe void btnFacebook_Click(object sender, System.EventArgs e)
        {
            Module1.OpenLink(m_pLSOwner, Module1.XLS_TXT_FACEBOOKLINK(m_pLSOwner), false);
        }

        /// <summary>
        /// Opens the text returned by XLS_TXT_TWITTERLINK through Module1.OpenLink, passing false
        /// as the last argument.
        /// </summary>
        private unsafe void btnTwitter_Click(object sender, System.EventArgs e)
        {
            Module1.OpenLink(m_pLSOwner, Module1.XLS_TXT_TWITTERLINK(m_pLSOwner), false);
        }

        /// <summary>
        /// Runs the registration dialog, then recomputes toolbar visibility the same way
        /// DoReadTabFromReg does, so the buttons reflect any change in registration. One test
        /// differs: the check-update button here depends only on bDisableAbout and ignores
        /// bHideUpdate from m_pLSUserConfig. After registering, the button can therefore appear
        /// even when bHideUpdate is set.
        /// </summary>
        private unsafe void btnReg_Click(object sender, System.EventArgs e)
        {
            sbyte bShowAbout;
            sbyte bChar, bAdmin;

            // The owner is passed with a null second argument and true, as is done elsewhere in
            // this file for the XLS_ calls that take an owner.
            Module1.XLS_GUI_REG(m_pLSOwner, null, true);
            
            if (m_bRegAccessAdm==false && Module1.CanRunAsAdmin(m_pLSOwner)==true)
            {
                bAdmin = 1;
            }
            else
            {
                bAdmin = 0;
            }

            tbbtnRunAsAdmin.Visible = (bAdmin != 0);

            // Registration is checked once more after the dialog, so tbbtnReg disappears as soon
            // as XLS_IsRegOK starts returning true.
            if (Module1.XLS_IsRegOK(m_pLSOwner, m_pProductID, true) == false)
            {
                bChar = 1;
            }
            else
            {
                bChar = 0;
            }

            tbbtnReg.Visible = (bChar != 0);



            // With no owner, the check-update button and its separator are both hidden.
            if (m_pLSOwner != null)
            {
                if (m_pLSOwner[0].bDisableAbout == 0)
                {
                    bShowAbout = 1;
                }
                else
                {
                    bShowAbout = 0;
                }

                tbbtnChkUpdate.Visible = (bShowAbout!=0) ;
            }
            else
            {
                tbbtnChkUpdate.Visible = false;
            }

            toolStripSeparator4.Visible = tbbtnChkUpdate.Visible;

            tbbtnAbout.Visible = true;
            // The donate button follows FLS_ISADVVERSION, as in DoReadTabFromReg.
            tbbtnDonate.Visible = Module1.FLS_ISADVVERSION(m_pLSOwner, false);
            tbbtnHelp.Visible = true;

            tbbtnUpdate.Visible = true;
        }

        /// <summary>
        /// Opens the text returned by XLS_MAIL_Support through Module1.OpenLink with a null second
        /// argument.
        /// </summary>
        private unsafe void btnSupport_Click(object sender, System.EventArgs e)
        {
            Module1.OpenLink(m_pLSOwner, Module1.XLS_MAIL_Support(m_pLSOwner, null), false);
        }

        /// <summary>
        /// Opens the text returned by XLS_TXT_REGISTRATIONSPAGE through Module1.OpenLink with a
        /// null second argument.
        /// </summary>
        private unsafe void btnShop_Click(object sender, System.EventArgs e)
        {
            Module1.OpenLink(m_pLSOwner, Module1.XLS_TXT_REGISTRATIONSPAGE(m_pLSOwner, null), false);
        }

        /// <summary>
        /// Closing the form raises the FormClosing and FormClosed events. If the form was shown
        /// with ShowDialog, Close ends the modal loop and hides the form instead of disposing it.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
