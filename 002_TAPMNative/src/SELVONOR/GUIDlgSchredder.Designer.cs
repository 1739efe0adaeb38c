using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace SELVONOR
{
   public partial class GUIDlgSchredder : System.Windows.Forms.Form
   {
      private unsafe void pbDupeFiles_Click(Object sender, EventArgs e)
      {
         TreeNode resNode = null;

         // auto-configuration if only click on function button.
         if (sender != lblSubDupeFilesContent && sender != lblSubDupeFilesByName && sender != pbSubDupeFilesContent 
            && sender != pbSubDupeFilesByName && sender != lblMainDupeFilesContent && sender != lblMainDupeFilesByName 
            && sender != lblSubDupeFilesContent && sender != lblSubDupeFilesByName 
            && btnPlayDupeFilesContent.Enabled == false && btnPlayDupeFilesByName.Enabled == false
            && this.lvDupeFiles.Items.Count == 0)
         {
            tbAddDupeFile_Click(sender, e);
         }

         if (sender == lblMainDupeFilesContent || sender == lblMainDupeFilesByName || sender == lblSubDupeFilesContent || sender == lblSubDupeFilesByName 
            || sender == pbDupeFilesContent || sender == pbDupeFilesByName || sender == pbSubDupeFilesContent || sender == pbSubDupeFilesByName)
         {
            bool bUpdate = m_bDupeFilesContent;

            if (sender == lblMainDupeFilesContent || sender == lblSubDupeFilesContent || sender == btnPlayDupeFilesContent 
               || sender == btnSubDupeFilesContent || sender == pbDupeFilesContent || sender == pbSubDupeFilesContent)
            {
               m_bDupeFilesContent = true;
            }
            else
            {
               m_bDupeFilesContent = false;
            }

            if (bUpdate != m_bDupeFilesContent)
            {
               m_bUpdateDupeList = true;

               DoLabelFuncTab();
               DoReadTabFromReg((TabPage)((TreeNode)tvFunc.SelectedNode).Tag, true);
            }

            resNode = DoFindNode(tvFunc, tsDupeFiles, null);
            if (resNode != null)
            {
               tvFunc.SelectedNode = resNode;
            }
         }
      }

      private void lblMainDupeFiles_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
      {
         pbDupeFiles_Click(sender, e);
      }

      private void btnPlayDupeFiles_Click(Object sender, EventArgs e)
      {
         this.btnPlayDupeFilesContent.Enabled = false;
         this.btnPlayDupeFilesByName.Enabled = false;
         this.btnSubDupeFilesContent.Enabled = false;
         this.btnSubDupeFilesByName.Enabled = false;

         bool bUpdate = m_bDupeFilesContent;

         if (sender == lblMainDupeFilesContent || sender == lblSubDupeFilesContent || sender == btnPlayDupeFilesContent
            || sender == btnSubDupeFilesContent || sender == pbDupeFilesContent || sender == pbSubDupeFilesContent)
         {
            m_bDupeFilesContent = true;
         }
         else
         {
            m_bDupeFilesContent = false;
         }

         if (bUpdate != m_bDupeFilesContent)
         {
            m_bUpdateDupeList = true;

            DoLabelFuncTab();
            DoReadTabFromReg((TabPage)((TreeNode)tvFunc.SelectedNode).Tag, true);
         }

         tbDupeFiles_Click(sender, e);
      }

      private void btnPlayDupeFilesFast_Click(Object sender, EventArgs e)
      {
         this.btnPlayDupeFilesContentFast.Enabled = false;
         this.btnPlayDupeFilesByName.Enabled = false;
         this.btnSubDupeFilesContentFast.Enabled = false;
         this.btnSubDupeFilesByNameFast.Enabled = false;

         bool bUpdate = m_bDupeFilesContent;

         if (sender == lblMainDupeFilesContent || sender == lblSubDupeFilesContent || sender == btnPlayDupeFilesContent
            || sender == btnSubDupeFilesContent || sender == pbDupeFilesContent || sender == pbSubDupeFilesContent
            || sender == btnPlayDupeFilesContentFast || sender == btnSubDupeFilesContentFast)
         {
            m_bDupeFilesContent = true;
         }
         else
         {
            m_bDupeFilesContent = false;
         }

         if (bUpdate != m_bDupeFilesContent)
         {
            m_bUpdateDupeList = true;

            DoLabelFuncTab();
            DoReadTabFromReg((TabPage)((TreeNode)tvFunc.SelectedNode).Tag, true);
         }

         tbDupeFiles_Click(sender, e);
      }

      private unsafe void pbWipeFreeSpace_Click(Object sender, EventArgs e)
      {
         TreeNode resNode = null;

         resNode = DoFindNode(tvFunc, tsWipeFreeSpace, null);
         if (resNode != null)
         {
            tvFunc.SelectedNode = resNode;
         }

      }

      private void lblMainWipeFreeSpace_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
      {
         pbWipeFreeSpace_Click(null, e);
      }

      private void btnPlayWipeFreeSpace_Click(Object sender, EventArgs e)
      {
         this.btnPlayWipeFreeSpace.Enabled = false;
         this.btnSubWipeFreeSpace.Enabled = false;

         tbWipeFreeSpace_Click(sender, e); // call function
      }

      private void btnPlayWipeFreeSpaceFast_Click(Object sender, EventArgs e)
      {
         this.btnPlayWipeFreeSpaceFast.Enabled = false;
         this.btnSubWipeFreeSpaceFast.Enabled = false;

         tbWipeFreeSpace_Click(sender, e); // call function
      }

      private unsafe void pbDestroyDrives_Click(Object sender, EventArgs e)
      {
         TreeNode resNode = null;

         resNode = DoFindNode(tvFunc, tsDestroyDrive, null);
         if (resNode != null)
         {
            tvFunc.SelectedNode = resNode;
         }
      }

      private void lblMainDestroyDrive_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
      {
         pbDestroyDrives_Click(null, e);
      }

      private void btnPlayDestroyDrive_Click(Object sender, EventArgs e)
      {
         this.btnPlayDestroyDrive.Enabled = false;
         this.btnSubDestroyDrive.Enabled = false;

         toolStripWipeDestroyDrives_Click(sender, e);
      }

      private void btnPlayDestroyDriveFast_Click(Object sender, EventArgs e)
      {
         this.btnPlayDestroyDriveFast.Enabled = false;
         this.btnSubDestroyDriveFast.Enabled = false;

         toolStripWipeDestroyDrives_Click(sender, e);
      }

      private unsafe void pbScanDrives_Click(Object sender, EventArgs e)
      {
         TreeNode resNode = null;

         resNode = DoFindNode(tvFunc, tsScanDrive, null);
         if (resNode != null)
         {
            tvFunc.SelectedNode = resNode;
         }
      }

      private void lblMainScanDrives_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
      {
         pbScanDrives_Click(null, e);
      }

      private void btnPlayScanDrive_Click(Object sender, EventArgs e)
      {
         this.btnPlayScanDrive.Enabled = false;
         this.btnSubScanDrive.Enabled = false;

         pbScanDrives_Click(null, e); // set tree selection.
         tbScanDrives_Click(sender, e);
      }

      private unsafe void pbTempFiles_Click(Object sender, EventArgs e)
      {
         TreeNode resNode = null;

         resNode = DoFindNode(tvFunc, tsTempFiles, null);
         if (resNode != null)
         {
            tvFunc.SelectedNode = resNode;
         }
      }

      private void lblMainTempFiles_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
      {
         pbTempFiles_Click(null, e);
      }

      private void btnPlayWipeTempFiles_Click(Object sender, EventArgs e)
      {
         this.btnPlayWipeTempFiles.Enabled = false;
         this.btnSubWipeTempFiles.Enabled = false;

         tbWipeTempFiles_Click(sender, e);
      }

      private void btnPlayWipeTempFilesFast_Click(Object sender, EventArgs e)
      {
         this.btnPlayWipeTempFilesFast.Enabled = false;
         this.btnSubWipeTempFilesFast.Enabled = false;

         tbWipeTempFiles_Click(sender, e);
      }

      private unsafe void pbTempDirs_Click(Object sender, EventArgs e)
      {
         TreeNode resNode = null;

         resNode = DoFindNode(tvFunc, tsTempDirs, null);
         if (resNode != null)
         {
            tvFunc.SelectedNode = resNode;
         }
      }

      private void lblMainTempDirs_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
      {
         pbTempDirs_Click(null, e);
      }

      private void btnPlayWipeTempDirs_Click(Object sender, EventArgs e)
      {
         this.btnPlayWipeTempDirs.Enabled = false;
         this.btnSubWipeTempDirs.Enabled = false;
         tbWipeTempDirs_Click(sender, e);
      }

      private void btnPlayWipeTempDirsFast_Click(Object sender, EventArgs e)
      {
         this.btnPlayWipeTempDirsFast.Enabled = false;
         this.btnSubWipeTempDirsFast.Enabled = false;

         tbWipeTempDirs_Click(sender, e);
      }

      private unsafe void pbInternet_Click(Object sender, EventArgs e)
      {
         TreeNode resNode = null;

         resNode = DoFindNode(tvFunc, tsWipeInternet, null);
         if (resNode != null)
         {
            tvFunc.SelectedNode = resNode;
         }
      }

      private void lblMainInternet_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
      {
         pbInternet_Click(null, e);
      }

      private void btnPlayWipeInternet_Click(Object sender, EventArgs e)
      {
         this.btnPlayWipeInternet.Enabled = false;
         this.btnSubWipeInternet.Enabled = false;
         tbWipeInternet_Click(sender, e);
      }

      private void btnPlayWipeInternetFast_Click(Object sender, EventArgs e)
      {
         this.btnPlayWipeInternetFast.Enabled = false;
         this.btnSubWipeInternetFast.Enabled = false;

         tbWipeInternet_Click(sender, e);
      }

      private unsafe void pbBackground_Click(Object sender, EventArgs e)
      {
         TreeNode resNode = null;

         resNode = DoFindNode(tvFunc, tsWipeBackground, null);
         if (resNode != null)
         {
            tvFunc.SelectedNode = resNode;
         }
      }

      private void lblMainBackground_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
      {
         pbBackground_Click(null, e);
      }

      private void pbComplete_MouseHover(Object sender, EventArgs e)
      {
         this.Cursor = Cursors.Hand;
      }

      private void pbComplete_MouseLeave(Object sender, EventArgs e)
      {
         this.Cursor = Cursors.Default;
      }

      private void lvWipeDrives_ItemChecked(Object sender, ItemCheckedEventArgs e)
      {
         // activate button
         this.tbWipeFreeSpace.Enabled = IsOneChecked(this.lvWipeDrives);
         this.tbWipeFreeSpaceFast.Enabled = this.tbWipeFreeSpace.Enabled;
         this.btnWipe.Enabled = this.tbWipeFreeSpace.Enabled;
         this.btnWipe.Visible = this.btnWipe.Enabled;
      }

      private void lvScanDrives_ItemChecked(Object sender, ItemCheckedEventArgs e)
      {
         // activate button
         this.tbScanDrives.Enabled = IsOneChecked(this.lvScanDrives);
         this.btnWipe.Enabled = this.tbScanDrives.Enabled;
         this.btnWipe.Visible = this.btnWipe.Enabled;
        }

      private void lvTempDirs_ItemChecked(Object sender, ItemCheckedEventArgs e)
      {
         // activate button
         this.btnSubWipeTempDirs.Enabled = IsOneChecked(this.lvTempDirs);
         this.tbWipeTempDirs.Enabled = this.btnSubWipeTempDirs.Enabled;
         this.tbWipeTempDirsFast.Enabled = this.btnSubWipeTempDirs.Enabled;

         this.btnWipe.Enabled = this.btnSubWipeTempDirs.Enabled;
         this.btnWipe.Visible = this.btnWipe.Enabled;
      }

      private void btnWipe_Click(Object sender, EventArgs e)
      {
         this.btnWipe.Enabled = false;

         if (btnWipe.Tag != null)
         {
            switch ((uint)btnWipe.Tag)
            {
               case 1:
                  btnPlayComplete_Click(sender, e);
                  break;

               case 2:
                  btnPlayWipeFiles_Click(sender, e);
                  break;

               case 3:
                  btnPlayDupeFiles_Click(sender, e);
                  break;

               case 4:
                  btnPlayWipeFreeSpace_Click(sender, e);
                  break;

               case 5:
                  btnPlayDestroyDrive_Click(sender, e);
                  break;

               case 6:
                  btnPlayScanDrive_Click(sender, e);
                  break;

               case 7:
                  btnPlayWipeTempFiles_Click(sender, e);
                  break;

               case 8:
                  btnPlayWipeTempDirs_Click(sender, e);
                  break;

               case 9:
                  btnPlayWipeInternet_Click(sender, e);
                  break;

               case 10:
                  btnPlayWipeFreeBAT_Click(sender, e);
                  break;
            }
         }

         this.btnWipe.Enabled = true;
         this.btnWipe.Visible = this.btnWipe.Enabled;
      }
      private unsafe void tbbtnChkUpdate_Click(object sender, EventArgs e)
      {
         this.tbbtnChkUpdate.Enabled = false;
         if (sender != null)
         {
            Module1.UpdateAdminInfo(this.m_pGUIProp, true, false);
         }
         else
         {
            Module1.UpdateAdminInfo(this.m_pGUIProp, false, false);
         }
         this.tbbtnChkUpdate.Enabled = true;
      }
      private void tbStartBackground_Click(Object sender, EventArgs e)
      {
         toolStripWipeBackgroundStart_Click(sender, e);
      }

      private unsafe void pbFreeBAT_Click(Object sender, EventArgs e)
      {
         TreeNode resNode = null;

         resNode = DoFindNode(tvFunc, tsFreeBAT, null);
         if (resNode != null)
         {
            tvFunc.SelectedNode = resNode;
         }
      }

      private void lblMainFreeBAT_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
      {
         pbFreeBAT_Click(null, e);
      }

      private void btnPlayWipeFreeBAT_Click(Object sender, EventArgs e)
      {
         this.btnPlayWipeFreeBAT.Enabled = false;
         this.btnSubWipeFreeBAT.Enabled = false;

         tbWipeFreeBAT_Click(sender, e);
      }

      private void btnPlayWipeFreeBATFast_Click(Object sender, EventArgs e)
      {
         this.btnPlayWipeFreeBATFast.Enabled = false;
         this.btnSubWipeFreeBATFast.Enabled = false;

         tbWipeFreeBATFast_Click(sender, e);
      }

      private void tbWipeFreeBATFast_Click(Object sender, EventArgs e)
      {
         tbWipeFreeBAT_Click(sender, e);
      }

      private unsafe void tbRmvFreeBAT_Click(Object sender, EventArgs e)
      {
         sbyte *s;
         ListViewItem listItem = null;
         IEnumerator iEnum = null;

         this.tbRmvFreeBAT.Enabled = false;

         Module1.Wait(250); // sleep 250ms

         listItem = Module1.GetFirstSelectedItem(this.m_pGUIProp, this.lvFreeBAT);
         if (listItem != null)
         {
            iEnum = this.lvFreeBAT.SelectedItems.GetEnumerator();
            while (iEnum.MoveNext())
            {
               listItem = (ListViewItem)iEnum.Current;
               if (listItem != null)
               {
                  s = (sbyte*)Marshal.StringToHGlobalAnsi(listItem.Text.ToString()).ToPointer();
                  if (s != null && s[0] != '\0')
                  {
                     Module1.RemoveFreeBATEntry(this.m_pLSOwner, s); // del this data set
                  }
                  Marshal.FreeHGlobal(new IntPtr(s));
                  s = (sbyte*)0;
               }
            }
         }

         this.tbRmvFreeBAT.Enabled = true;

         this.btnUpdate_Click(sender, e);
      }

      private unsafe void tbResetFreeBAT_Click(Object sender, EventArgs e)
      {
         this.tbResetFreeBAT.Enabled = false;

         Module1.Wait(250);  // sleep 250ms

         Module1.ResetFreeBAT(this.m_pLSOwner, (sbyte*)0, null, (uint*)0, true);

         this.tbResetFreeBAT.Enabled = true;

         this.btnUpdate_Click(sender, e);
      }

      private unsafe void tbFreeBATWipeLevel_Click(Object sender, EventArgs e)
      {
         TreeNode resNode = null;

         resNode = DoFindNode(tvFunc, tsWipeTemp, null);
         if (resNode != null)
         {
            tvFunc.SelectedNode = resNode;
         }
      }

      private void lvFreeBAT_SelectedIndexChanged(Object sender, EventArgs e)
      {
         if (this.lvFreeBAT.SelectedItems != null && this.lvFreeBAT.SelectedItems.Count >= 1)
         {
            this.tbRmvFreeBAT.Enabled = true;
         }
         else
         {
            this.tbRmvFreeBAT.Enabled = false;
         }
      }

      private unsafe void lvFreeBAT_DoubleClick(Object sender, EventArgs e)
      {
         this.DoOpenFile(this.lvFreeBAT, 0);
      }

      private void lvFreeBAT_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyValue == 13) // enter
         {
            lvFreeBAT_DoubleClick(sender, null);
            e.Handled = true;
         }
         else if (e.KeyValue == 27) // esc
         {
            if (btnClose.Enabled)
            {
               this.btnClose_Click(sender, null);
            }
            e.Handled = true;
         }
         else if (e.KeyValue == 46) // delete
         {
            if (tbRmvFreeBAT.Enabled)
            {
               this.tbRmvFreeBAT_Click(sender, null);
            }
            e.Handled = true;
         }
         else if (e.KeyValue == 116) // update
         {
            if (tbbtnUpdate.Enabled)
            {
               this.btnUpdate_Click(sender, null);
            }
            e.Handled = true;
         }
      }

      private void tbChkDupeFiles_Click(Object sender, EventArgs e)
      {
         tbChkDupeFiles.Enabled = false;

         this.DoMarkDupFiles(lvDupeFiles);        

         tbChkDupeFiles.Enabled = true;
      }

      private void lvWipeFiles_ColumnClick(Object sender, ColumnClickEventArgs e)
      {
         if (this.Visible)
         {
            if (this.lvWipeFiles != null && this.lvWipeFiles.Items != null && this.lvWipeFiles.Items.Count > 0)
            {
               uint mode = 1; // string sorter

               switch (Convert.ToInt32(e.Column))
               {
                  case 0:
                  case 1:
                     mode = 1;
                     break;

                  case 2:
                     mode = 3;
                     break;

                  case 4:
                     mode = 2;
                     break;

                  default:
                     mode = 1;
                     break;
               }

               if (Convert.ToInt32(e.Column) < Convert.ToInt32(this.lvWipeFiles.Columns.Count) && this.lvWipeFiles.Items.Count > 1)
               {
                  this.lvWipeFiles.ListViewItemSorter = new ListViewItemComparer(Convert.ToInt32(e.Column), m_bOrderMode, mode);
               }

               // update order mode
               if (m_bOrderMode)
               {
                  m_bOrderMode = false;
               }
               else
               {
                  m_bOrderMode = true;
               }
            }
         }
      }

      private void lvDupeFiles_ColumnClick(Object sender, ColumnClickEventArgs e)
      {
         if (this.Visible)
         {
            if (this.lvDupeFiles != null && this.lvDupeFiles.Items != null && this.lvDupeFiles.Items.Count > 0)
            {
               uint mode = 1; // string sorter

               switch (Convert.ToInt32(e.Column))
               {
                  case 0:
                  case 1:
                     mode = 1;
                     break;

                  case 2:
                     mode = 3;
                     break;

                  case 4:
                     mode = 2;
                     break;

                  default:
                     mode = 1;
                     break;
               }

               if (Convert.ToInt32(e.Column) < Convert.ToInt32(this.lvDupeFiles.Columns.Count) && this.lvDupeFiles.Items.Count > 1)
               {
                  this.lvDupeFiles.ListViewItemSorter = new ListViewItemComparer(Convert.ToInt32(e.Column), m_bOrderMode, mode);
               }

               // update order mode
               if (m_bOrderMode)
               {
                  m_bOrderMode = false;
               }
               else
               {
                  m_bOrderMode = true;
               }
            }
         }
      }

      private void lvScanDriveResult_ColumnClick(Object sender, ColumnClickEventArgs e)
      {
         if (this.Visible)
         {
            if (this.lvScanDriveResult != null && this.lvScanDriveResult.Items != null && this.lvScanDriveResult.Items.Count > 0)
            {
               uint mode = 1; // string sorter

               switch (Convert.ToInt32(e.Column))
               {
                  case 0:
                     mode = 1;
                     break;

                  case 1:
                     mode = 3;
                     break;

                  case 2:
                  case 3:
                     mode = 1;
                     break;

                  default:
                     mode = 1;
                     break;
               }

               if (Convert.ToInt32(e.Column) < Convert.ToInt32(this.lvScanDriveResult.Columns.Count) && this.lvScanDriveResult.Items.Count > 1)
               {
                  this.lvScanDriveResult.ListViewItemSorter = new ListViewItemComparer(Convert.ToInt32(e.Column), m_bOrderMode, mode);
               }

               // update order mode
               if (m_bOrderMode)
               {
                  m_bOrderMode = false;
               }
               else
               {
                  m_bOrderMode = true;
               }
            }
         }
      }

      private void lvTempDirs_ColumnClick(Object sender, ColumnClickEventArgs e)
      {
         if (this.Visible)
         {
            if (this.lvTempDirs != null && this.lvTempDirs.Items != null && this.lvTempDirs.Items.Count > 0)
            {
               uint mode = 1; // string sorter

               switch (Convert.ToInt32(e.Column))
               {
                  case 0:
                  case 1:
                     mode = 1;
                     break;

                  default:
                     mode = 1;
                     break;
               }

               if (Convert.ToInt32(e.Column) < Convert.ToInt32(this.lvTempDirs.Columns.Count) && this.lvTempDirs.Items.Count > 1)
               {
                  this.lvTempDirs.ListViewItemSorter = new ListViewItemComparer(Convert.ToInt32(e.Column), m_bOrderMode, mode);
               }

               // update order mode
               if (m_bOrderMode)
               {
                  m_bOrderMode = false;
               }
               else
               {
                  m_bOrderMode = true;
               }
            }
         }
      }

      private void lvFreeBAT_ColumnClick(Object sender, ColumnClickEventArgs e)
      {
         if (this.Visible)
         {
            if (this.lvFreeBAT != null && this.lvFreeBAT.Items != null && this.lvFreeBAT.Items.Count > 0)
            {
               uint mode = 1; // string sorter

               switch (Convert.ToInt32(e.Column))
               {
                  case 0:
                  case 1:
                     mode = 1;
                     break;

                  default:
                     mode = 1;
                     break;
               }

               if (Convert.ToInt32(e.Column) < Convert.ToInt32(this.lvFreeBAT.Columns.Count) && this.lvFreeBAT.Items.Count > 1)
               {
                  this.lvFreeBAT.ListViewItemSorter = new ListViewItemComparer(Convert.ToInt32(e.Column), m_bOrderMode, mode);
               }

               // update order mode
               if (m_bOrderMode)
               {
                  m_bOrderMode = false;
               }
               else
               {
                  m_bOrderMode = true;
               }
            }
         }
      }

      private unsafe void btnNews_Click(object sender, EventArgs e)
      {
         Module1.OpenLink(this.m_pLSOwner, Module1.XLS_TXT_NEWSLETTERLINK(m_pLSOwner), false);
         Module1.Wait(100);
      }

      private void toolStripTools_MouseDown(object sender, MouseEventArgs e)
      {
         if (e != null && e.Button == MouseButtons.Left)
         {
            m_LocPoint = e.Location;
            m_bLocPointValid = true;
         }
      }

      private void toolStripTools_MouseMove(object sender, MouseEventArgs e)
      {
         if (m_bLocPointValid && e != null && e.Button == MouseButtons.Left)
         {
            this.Left = this.Left + (e.Location.X - m_LocPoint.X);
            this.Top = this.Top + (e.Location.Y - m_LocPoint.Y);
         }
      }

      private void btnMinimize_Click(object sender, EventArgs e)
      {
         this.WindowState = FormWindowState.Minimized;
      }

      private void toolStripTools_MouseDoubleClick(object sender, MouseEventArgs e)
      {
         this.btnMaximize_Click(sender, e);
      }

      private void lblTitle_DoubleClick(object sender, EventArgs e)
      {
         this.btnMaximize_Click(sender, e);
      }

      private void GUIDlgSchredder_Deactivate(object sender, EventArgs e)
      {
         m_bLocPointValid = false;
      }

      private void tmrProgress_Tick(object sender, EventArgs e)
      {
         this.tmrProgress.Enabled = false;
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            try
            {
               this.ReleaseResources();
            }
            finally
            {
               base.Dispose(true);
            }
         }
         else
         {
            base.Dispose(false);
         }
      }
   }
}
