/*
 * Event handlers for a properties dialog: the single sign-on account page, the single sign-on card
 * page, and the crypt-mail, key-safe, key-management and PKI-store pages. SSO account data lives
 * in native TAPMLogonSSO structs, reached through the TSSOAccountItem stored in each TreeNode.Tag.
 * tvSSOAccounts_AfterSelect copies the fields of the newly selected account into the edit controls
 * and sets which controls are enabled from the form's admin-card, environment and write-protection
 * flags. tvSSOAccounts_BeforeSelect runs before the selection moves; it writes edited text back
 * into the struct of the node being left and passes that struct to Module1.SSOReadAccountStatus.
 * The card-page toolbar handlers follow one pattern: lock the UI, call a Module1 routine, and
 * reload the tab with DoReadTabSSO only when that routine returns true.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SELVONOR
{
public unsafe partial class GUIDlgCryptProp : Form
{
  /******************************************************************/
  /* Event: Auswahl eines Accounts im TreeView.
  /* Die dargestellten Daten hängen vom jeweiligen User-Admin ab.
  /* Die Administratorkarte sieht komplett anderes als jeder
  /* normale User (der keine Policy hat)
  /******************************************************************/
  void tvSSOAccounts_AfterSelect( object sender, TreeViewEventArgs e )
  { string             buffer = null;
    // Points into native memory owned by the node's item; this handler only reads through it and
    // never frees it.
    TAPMLogonSSO       *pAPMLogonSSO;
    TreeNode           node = null;
    bool               bSelect;
    TSSOAccountItem    pItem = null;

    // The locals are reset here even though their declarations already set them to null and false.
    buffer       = null;
    bSelect      = false;
    node         = null;
    /* aktuell selektierter Knoten */
    if ( e != null )
      node = e.Node;
    else
      node = tvSSOAccounts.SelectedNode;
    /* sonst hat jede Abfrage hier ein "if", udn das ist noch ätzender zu lesen */
    if ( node != null && node.IsSelected )
      bSelect = true;
    else
      bSelect = false;

    // Every control is first put into its "no account selected" state; the block further down
    // overrides these states when the node carries a valid account item. Adding a user depends
    // only on an admin card, a valid config file and a writable environment, not on any selection.
    tbSSONewUser.Enabled            = (m_bIsSSOAdminCard && m_bIsSSOConfigFileValid && !m_bIsSSOEnvWriteProtected) ? true : false;
    // Removing a user needs a selected node whose Tag is null, so a node that carries an account
    // item never enables it here. It also needs a valid SSO environment, which the new-user button
    // does not require.
    tbSSORmvUser.Enabled            = ((bSelect && node.Tag == null) && 
                                       (m_bIsSSOAdminCard && m_bIsSSOEnvValid && m_bIsSSOConfigFileValid) &&
                                       (!m_bIsSSOEnvWriteProtected)
                                      ) ? true : false;
    // Copying adds two conditions to the remove rule: the user config's m_bSSOCopyUser flag must
    // be nonzero, and m_bCompanyOK must be set.
    tbSSOCpyUser.Enabled            = ((bSelect && node.Tag == null) &&
                                       (m_bIsSSOAdminCard && m_bIsSSOEnvValid && m_bIsSSOConfigFileValid) &&
                                       (!m_bIsSSOEnvWriteProtected) &&
                                       (m_pLSUserConfig->m_bSSOCopyUser != 0) &&
                                       (m_bCompanyOK)
                                      ) ? true : false;
    // The application buttons are switched on only in the account branch below.
    tbSSONewApplication.Enabled     = false;
    tbSSORmvApplication.Enabled     = false;

    // Fields are cleared so that a node without an account shows empty boxes instead of the
    // previous account's data.
    edtSSOUser.Text                 = "";
    edtSSOKeyNumber.Text            = "";
    edtSSOCreate.Text               = "";
    edtSSOAny.Text                  = "";
    edtSSOAny2.Text                 = "";
    edtSSOUser.Enabled              = false;
    edtSSOKeyNumber.Enabled         = false;
    edtSSOCreate.Enabled            = false;
    edtSSOAny.Enabled               = false;
    edtSSOAny2.Enabled              = false;
    // This follows edtSSOAny2, which was just disabled, so the open-on-logon button is off until
    // that field is enabled again.
    btnSSOOpenOnLogon.Enabled       = edtSSOAny2.Enabled;
    rbSSOUserActive.Enabled         = false;
    rbSSOUserInActive.Enabled       = false;
    rbSSOUserLocked.Enabled         = false;

    // The logon-data panel is shown under the same condition as the new-user button, even when no
    // account is selected; only its fields stay disabled.
    pnlSSOLogonData.Visible         = (m_bIsSSOAdminCard && m_bIsSSOConfigFileValid && !m_bIsSSOEnvWriteProtected) ? true : false;
    edtSSOLogonUser.Text            = "";
    edtSSOLogonPass.Text            = "";
    edtSSOLogonRunAppSrv.Text       = "";
    edtSSOLogonUser.Enabled         = false;
    edtSSOLogonPass.Enabled         = false;
    edtSSOLogonRunAppSrv.Enabled    = false;
    // The reveal button needs both an editable password box and a nonzero m_bShowPwButton. Because
    // the password box was just disabled, this evaluates to false here, while Visible still
    // follows the config flag alone.
    btnSSOPasswortSichtbar.Enabled  = (edtSSOLogonPass.Enabled && (m_pLSUserConfig->m_bShowPwButton != 0) ) ? true : false;
    btnSSOPasswortSichtbar.Visible  = (m_pLSUserConfig->m_bShowPwButton != 0) ? true : false;

    /* kucken, ob im Knoten ein Konto hängt... */
    pItem = (TSSOAccountItem)node.Tag;
    // The fields are filled only when the item is valid and its struct pointer is not null;
    // otherwise the cleared state set above remains.
    if ( pItem != null && pItem.bValid )
    { pAPMLogonSSO = pItem.pAPMLogonSSO;
      if ( pAPMLogonSSO != null )
      { /* es ist auf jeden Fall ein Konto gefunden -- Anzeigen... */

        // With an account selected, the user-level toolbar is turned off and the application-level
        // toolbar is offered in its place.
        tbSSONewUser.Enabled            = false;
        tbSSORmvUser.Enabled            = false;
        tbSSOCpyUser.Enabled            = false;
        tbSSONewApplication.Enabled     = (m_bIsSSOAdminCard && m_bIsSSOEnvValid && m_bIsSSOConfigFileValid && !m_bIsSSOEnvWriteProtected) ? true : false;
        // Removing an application does not check m_bIsSSOConfigFileValid, while adding one does.
        tbSSORmvApplication.Enabled     = (m_bIsSSOAdminCard && m_bIsSSOEnvValid                              && !m_bIsSSOEnvWriteProtected) ? true : false;

        edtSSOLogonUser.Enabled         = false;
        edtSSOLogonPass.Enabled         = false;
        edtSSOLogonRunAppSrv.Enabled    = false;
        btnSSOPasswortSichtbar.Enabled  = (edtSSOLogonPass.Enabled && (m_pLSUserConfig->m_bShowPwButton != 0) ) ? true : false;
        btnSSOPasswortSichtbar.Visible  = (m_pLSUserConfig->m_bShowPwButton != 0) ? true : false;

        // Account fields are editable only with registry admin access, an admin card and a
        // writable environment. The create-date field is never editable.
        edtSSOUser.Enabled              = ( m_bRegAccessAdm && m_bIsSSOAdminCard && !m_bIsSSOEnvWriteProtected ) ? true : false;
        edtSSOKeyNumber.Enabled         = ( m_bRegAccessAdm && m_bIsSSOAdminCard && !m_bIsSSOEnvWriteProtected ) ? true : false;
        edtSSOCreate.Enabled            = false;
        edtSSOAny.Enabled               = ( m_bRegAccessAdm && m_bIsSSOAdminCard && !m_bIsSSOEnvWriteProtected ) ? true : false;
        edtSSOAny2.Enabled              = ( m_bRegAccessAdm && m_bIsSSOAdminCard && !m_bIsSSOEnvWriteProtected ) ? true : false;
        btnSSOOpenOnLogon.Enabled       = edtSSOAny2.Enabled;
        rbSSOUserActive.Enabled         = ( m_bRegAccessAdm && m_bIsSSOAdminCard && !m_bIsSSOEnvWriteProtected ) ? true : false;
        rbSSOUserInActive.Enabled       = ( m_bRegAccessAdm && m_bIsSSOAdminCard && !m_bIsSSOEnvWriteProtected ) ? true : false;
        rbSSOUserLocked.Enabled         = ( m_bRegAccessAdm && m_bIsSSOAdminCard && !m_bIsSSOEnvWriteProtected ) ? true : false;

        // new string(sbyte*) builds a managed string from null-terminated 8-bit text. Each struct
        // field is converted this way and placed in its edit box.
        buffer = new string(pAPMLogonSSO->User);
        edtSSOUser.Text = buffer;
        buffer = null;
        buffer = new string(pAPMLogonSSO->KeyNumber);
        edtSSOKeyNumber.Text = buffer;
        buffer = null;
        buffer = new string(pAPMLogonSSO->CreateDate);
        edtSSOCreate.Text = buffer;
        buffer = null;
        buffer = new string(pAPMLogonSSO->ReservPointer);
        edtSSOAny.Text = buffer;
        buffer = null;
        buffer = new string(pAPMLogonSSO->AnalogRunApp);
        edtSSOAny2.Text = buffer;
        buffer = null;

        // The logon fields, disabled at the top of this branch, are enabled again here under the
        // same rule as the account fields.
        edtSSOLogonUser.Enabled              = ( m_bRegAccessAdm && m_bIsSSOAdminCard && !m_bIsSSOEnvWriteProtected ) ? true : false;
        edtSSOLogonPass.Enabled              = ( m_bRegAccessAdm && m_bIsSSOAdminCard && !m_bIsSSOEnvWriteProtected ) ? true : false;
        edtSSOLogonRunAppSrv.Enabled         = ( m_bRegAccessAdm && m_bIsSSOAdminCard && !m_bIsSSOEnvWriteProtected ) ? true : false;
        btnSSOPasswortSichtbar.Enabled       = (edtSSOLogonPass.Enabled && (m_pLSUserConfig->m_bShowPwButton != 0) ) ? true : false;


        buffer = new string(pAPMLogonSSO->logon.User);
        edtSSOLogonUser.Text = buffer;
        buffer = null;
        buffer = new string(pAPMLogonSSO->logon.Password);
        edtSSOLogonPass.Text = buffer;
        buffer = null;
        buffer = new string(pAPMLogonSSO->logon.AnalogRunApp);
        edtSSOLogonRunAppSrv.Text = buffer;
        buffer = null;

        // Status 1 checks Active and 2 checks Inactive. Any other value, such as 0 or 3, checks
        // Locked. For example, a stored status of 0 is shown as locked.
        switch ((uint)pAPMLogonSSO->Status)
        {
          case 1: /* aktiv */
               rbSSOUserActive.Checked   = true;
               rbSSOUserInActive.Checked = false;
               rbSSOUserLocked.Checked   = false;
               break;

          case 2: /* inaktiv */
               rbSSOUserActive.Checked   = false;
               rbSSOUserInActive.Checked = true;
               rbSSOUserLocked.Checked   = false;
               break;

          default:
               rbSSOUserActive.Checked   = false;
               rbSSOUserInActive.Checked = false;
               rbSSOUserLocked.Checked   = true;
               break;
        } /* switch ((uint)pAPMLogonSSO->Status) */
      } /* if ( pAPMLogonSSO != null ) */
    } /* if ( pItem != null && pItem.bValid ) */
  } /* void tvSSOAccounts_AfterSelect( object sender, TreeViewEventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void tvSSOAccounts_BeforeSelect( object sender, TreeViewCancelEventArgs e )
  { sbyte              *pBuffer = null;
    // Writes go straight into this native struct. The stored data therefore changes as soon as the
    // user leaves the node, before any save.
    TAPMLogonSSO       *pAPMLogonSSO;

    TreeNode           node = null;
    bool               bChanged, bChanged2, bChanged3, bChanged4, bChanged5,
                       bChanged6, bChanged7, bChanged8;
    TSSOAccountItem    pItem = null;
    bool               bIsSelected;
    string             str = null;

    pItem         = null;
    bIsSelected   = false;
    node          = null;
    str           = null;

    // SelectedNode is still the node being left, not the target in e.Node. Its struct is the one
    // that receives the edits made while it was shown.
    node = tvSSOAccounts.SelectedNode;
    if ( node != null )
      bIsSelected = true;
    else
      bIsSelected = false;

    if ( node != null )
    { pItem = (TSSOAccountItem)node.Tag;
      if ( pItem != null && pItem.bValid )
      { pAPMLogonSSO = pItem.pAPMLogonSSO;
        if ( pAPMLogonSSO != null )
        { /* es wurde ein konto gefunden */

          // One flag per field records which fields actually changed. The logon-related flags, 6
          // to 8, decide below whether the logon part is passed on.
          pBuffer = null;
          bChanged = bChanged2 = bChanged3 = bChanged4 = bChanged5 =
          bChanged6 = bChanged7 = bChanged8 = false;
          // StringToHGlobalAnsi allocates an unmanaged ANSI copy of the text. Each copy is
          // released with FreeHGlobal right after its comparison, before the next field is
          // handled.
          pBuffer = (sbyte*)Marshal.StringToHGlobalAnsi(edtSSOUser.Text.ToString()).ToPointer();
          // An empty box leaves the stored value unchanged, so clearing a field cannot erase data.
          // The comparison ignores case, so changing only the case (for example "admin" to
          // "Admin") is not seen as a change and is not written.
          if ( pBuffer != null && pBuffer[0] != 0 )
          { if ( Module1._stricmp(pBuffer, pAPMLogonSSO->User) != 0 )
              bChanged = true;
            if ( bChanged )
              Module1.strcpy( pAPMLogonSSO->User, pBuffer );
          } /* if ( pBuffer != null && pBuffer[0] != 0 ) */
          Marshal.FreeHGlobal((System.IntPtr)pBuffer); 
          pBuffer = null;

          // The key number follows the same rules: empty text is ignored and a case-only
          // difference is not stored.
          pBuffer = (sbyte*)Marshal.StringToHGlobalAnsi(edtSSOKeyNumber.Text.ToString()).ToPointer();
          if ( pBuffer != null && pBuffer[0] != 0 )
          { if ( Module1._stricmp(pBuffer, pAPMLogonSSO->KeyNumber) != 0 )
              bChanged2 = true;
            if ( bChanged2 )
              Module1.strcpy( pAPMLogonSSO->KeyNumber, pBuffer );
          } /* if ( pBuffer != null && pBuffer[0] != 0 ) */
          Marshal.FreeHGlobal((System.IntPtr)pBuffer); 
          pBuffer = null;

          // edtSSOAny is written back into ReservPointer, the field it was filled from in
          // AfterSelect.
          pBuffer = (sbyte*)Marshal.StringToHGlobalAnsi(edtSSOAny.Text.ToString()).ToPointer();
          if ( pBuffer != null && pBuffer[0] != 0 )
          { if ( Module1._stricmp(pBuffer, pAPMLogonSSO->ReservPointer) != 0 )
              bChanged3 = true;
            if ( bChanged3 )
              Module1.strcpy( pAPMLogonSSO->ReservPointer, pBuffer );
          } /* if ( pBuffer != null && pBuffer[0] != 0 ) */
          Marshal.FreeHGlobal((System.IntPtr)pBuffer); 
          pBuffer = null;

          // edtSSOAny2 is written back into AnalogRunApp.
          pBuffer = (sbyte*)Marshal.StringToHGlobalAnsi(edtSSOAny2.Text.ToString()).ToPointer();
          if ( pBuffer != null && pBuffer[0] != 0 )
          { if ( Module1._stricmp(pBuffer, pAPMLogonSSO->AnalogRunApp) != 0 )
              bChanged4 = true;
            if ( bChanged4 )
              Module1.strcpy( pAPMLogonSSO->AnalogRunApp, pBuffer );
          } /* if ( pBuffer != null && pBuffer[0] != 0 ) */
          Marshal.FreeHGlobal((System.IntPtr)pBuffer); 
          pBuffer = null;

          // The radio buttons map to Status 1 (active), 2 (inactive) or 3 (locked). If none is
          // checked, Status is left as it is. Status is written only when it differs; for example,
          // a stored 0 with Locked checked becomes 3 and sets bChanged5.
          if ( rbSSOUserActive.Checked )
          { if ( pAPMLogonSSO->Status != 1 )
            { bChanged5 = true;
              pAPMLogonSSO->Status = 1;
            } /* if ( pAPMLogonSSO->Status != 1 ) */
          } /* if ( rbSSOUserActive.Checked ) */
          else if ( rbSSOUserInActive.Checked )
          { if ( pAPMLogonSSO->Status != 2 )
            { bChanged5 = true;
              pAPMLogonSSO->Status = 2;
            } /* if ( pAPMLogonSSO->Status != 2 ) */
          } /* else if ( rbSSOUserInActive.Checked ) */
          else if ( rbSSOUserLocked.Checked )
          { if ( pAPMLogonSSO->Status != 3 )
            { bChanged5 = true;
              pAPMLogonSSO->Status = 3;
            } /* if ( pAPMLogonSSO->Status != 3 ) */
          } /* else if ( rbSSOUserLocked.Checked ) */

          // From here the three fields of the embedded logon member are compared and written back,
          // using the same empty-text rule.
          pBuffer = (sbyte*)Marshal.StringToHGlobalAnsi(edtSSOLogonUser.Text.ToString()).ToPointer();
          if ( pBuffer != null && pBuffer[0] != 0 )
          { if ( Module1._stricmp(pBuffer, pAPMLogonSSO->logon.User) != 0 )
              bChanged6 = true;
            if ( bChanged6 )
              Module1.strcpy( pAPMLogonSSO->logon.User, pBuffer );
          } /* if ( pBuffer != null && pBuffer[0] != 0 ) */
          Marshal.FreeHGlobal((System.IntPtr)pBuffer); 
          pBuffer = null;

          pBuffer = (sbyte*)Marshal.StringToHGlobalAnsi(edtSSOLogonPass.Text.ToString()).ToPointer();
          // The password uses case-sensitive strcmp, unlike the other fields. Changing only the
          // case of a password, for example "abc" to "ABC", is therefore detected and stored.
          if ( pBuffer != null && pBuffer[0] != 0 )
          { if ( Module1.strcmp(pBuffer, pAPMLogonSSO->logon.Password) != 0 )
              bChanged7 = true;
            if ( bChanged7 )
              Module1.strcpy( pAPMLogonSSO->logon.Password, pBuffer );
          } /* if ( pBuffer != null && pBuffer[0] != 0 ) */
          Marshal.FreeHGlobal((System.IntPtr)pBuffer); 
          pBuffer = null;

          pBuffer = (sbyte *)Marshal.StringToHGlobalAnsi(edtSSOLogonRunAppSrv.Text.ToString()).ToPointer();
          if ( pBuffer != null && pBuffer[0] != 0 )
          { if ( Module1._stricmp(pBuffer, pAPMLogonSSO->logon.AnalogRunApp) != 0 )
              bChanged8 = true;
            if ( bChanged8 )
              Module1.strcpy( pAPMLogonSSO->logon.AnalogRunApp, pBuffer );
          } /* if ( pBuffer != null && pBuffer[0] != 0 ) */
          Marshal.FreeHGlobal((System.IntPtr)pBuffer); 
          pBuffer = null;

          // SSOReadAccountStatus is called only if at least one field or the status changed. The
          // account struct is passed reinterpreted as TLSSingleSignOnStatus.
          if ( bChanged || bChanged2 || bChanged3 || bChanged4 || bChanged5 ||
               bChanged6 || bChanged7 || bChanged8
             )
          { /* die Anmeldedaten nur mitschreiben, falls sich dort etwas geändert hat */
            // The embedded logon member is passed as TLSSingleSignOnAccount only when a logon
            // field changed; otherwise null is passed for it.
            if ( bChanged6 || bChanged7 || bChanged8 )
              Module1.SSOReadAccountStatus(m_pGUIProp, (TLSSingleSignOnStatus *)pAPMLogonSSO, (TLSSingleSignOnAccount *)&pAPMLogonSSO->logon);
            else
              Module1.SSOReadAccountStatus(m_pGUIProp, (TLSSingleSignOnStatus *)pAPMLogonSSO, null);
          } /* if ( bChanged || bChanged2 || bChanged3 || bChanged4 || bChanged5 ||
               bChanged6 || bChanged7 || bChanged8
             ) */
        } /* if ( pAPMLogonSSO != null ) */
      } /* if ( pItem != null && pItem.bValid ) */
    } /* if ( node != null ) */
  } /* void tvSSOAccounts_BeforeSelect( object sender, TreeViewCancelEventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void rbSSOUserActive_CheckedChanged( object sender, EventArgs e )
  { TreeNode        node = null;
    // This routine is shared by all three status radio buttons. It updates only the node icon; the
    // Status value itself is written by tvSSOAccounts_BeforeSelect.
    uint status;
    TSSOAccountItem  pItem = null;
    node = tvSSOAccounts.SelectedNode;
    if ( node != null )
    { pItem = (TSSOAccountItem)node.Tag;
      if ( pItem != null && pItem.bValid )
      { TAPMLogonSSO            *pAPMLogonSSO = pItem.pAPMLogonSSO;
        
        if ( pAPMLogonSSO != null )
        { status = (uint)pAPMLogonSSO->Status;
          if ( rbSSOUserActive.Checked )
          { status = 1;
          }
          else if ( rbSSOUserInActive.Checked )
          { status = 2;
          }
          else if ( rbSSOUserLocked.Checked )
          { status = 3;
          }
          // Status 1 uses image 1, status 3 uses image 2, and status 2 or any other value uses
          // image 0. For example, a stored status of 5 with nothing checked gives image 0.
          // SelectedImageIndex is kept equal to ImageIndex so the icon does not change when the
          // node is selected.
          switch ( status )
          { case 1: /* aktiv */
                 node.ImageIndex         = 1;
                 node.SelectedImageIndex = node.ImageIndex;
                 break;

            case 2: /* inaktiv */
                 node.ImageIndex         = 0; /* rot */
                 node.SelectedImageIndex = node.ImageIndex;
                 break;

            case 3: /* gesperrt */
                 node.ImageIndex         = 2;
                 node.SelectedImageIndex = node.ImageIndex;
                 break;

            default:
                 node.ImageIndex         = 0; /* rot */
                 node.SelectedImageIndex = node.ImageIndex;
                 break;
          } /* switch ( status ) */
        } /* if ( pAPMLogonSSO != null ) */
      } /* if ( pItem != null && pItem.bValid ) */
    } /* if ( node != null ) */
  } /* void rbSSOUserActive_CheckedChanged( object sender, EventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void rbSSOUserInActive_CheckedChanged( object sender, EventArgs e )
  { rbSSOUserActive_CheckedChanged( sender, e );
  } /* void rbSSOUserInActive_CheckedChanged( object sender, EventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void rbSSOUserLocked_CheckedChanged( object sender, EventArgs e )
  { rbSSOUserActive_CheckedChanged( sender, e );
  } /* void rbSSOUserLocked_CheckedChanged( object sender, EventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void btnSSOPasswortSichtbar_Click(object sender, EventArgs e)
  { string           buffer = null;
    
    buffer = null;
    // A PasswordChar of '\0' means the password is shown in plain text; pressing the button then
    // masks it with '*'. A '*' switches the box back to plain text. The tooltip always names the
    // next action: after masking it offers the plain-text text, after unmasking the hide text.
    switch ( edtSSOLogonPass.PasswordChar )
    { case '\0':
           edtSSOLogonPass.PasswordChar  = '*';
           buffer = new string(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
           toolTip.SetToolTip ( btnSSOPasswortSichtbar, buffer );
           break;

      case '*':
           edtSSOLogonPass.PasswordChar  = '\0';
           buffer = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
           toolTip.SetToolTip ( btnSSOPasswortSichtbar, buffer );
           break;

      // Any other mask character is treated like '*' and the password is revealed.
      default:
           edtSSOLogonPass.PasswordChar  = '\0';
           buffer = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
           toolTip.SetToolTip ( btnSSOPasswortSichtbar, buffer );
           break;
    } /* switch ( edtSSOLogonPass.PasswordChar ) */
    // Focus returns to the password box so typing can continue after the toggle.
    edtSSOLogonPass.Focus();
  } /* void btnSSOPasswortSichtbar_Click(object sender, EventArgs e) */

  /******************************************************************/
  /* Event: SSO-Tab Seite 3 - KeyDown
  /******************************************************************/
  private void tvSSOCards_KeyDown ( object sender, KeyEventArgs e )
  { if ( e.KeyValue == VK_RETURN )
    { e.Handled = true;
    } /* if ( e.KeyValue == VK_RETURN ) */
    else if ( e.KeyValue == VK_ESCAPE )
    { Close();
      // Return is swallowed and Escape closes the whole dialog. Delete tries the enabled remove
      // action in a fixed order: card first, then user, then application. Only the first enabled
      // one runs, and the key is marked handled even if none is enabled.
      e.Handled = true;
    } /* else if ( e.KeyValue == 27 ) */
    else if ( e.KeyValue == VK_DELETE ) /* 46 */
    { if      ( tbSSOCardRmvCard.Enabled )
        tbSSOCardRmvCard_Click( sender, null );
      else if ( tbSSOCardRmvUser.Enabled )
        tbSSOCardRmvUser_Click( sender, null );
      else if ( tbSSOCardRmvApp.Enabled )
        tbSSOCardRmvApp_Click( sender, null );
      e.Handled = true;
    } /* else if ( e.KeyValue == 0x2E ) */
  } /* private void tvSSOCards_KeyDown ( object sender, KeyEventArgs e ) */

  /******************************************************************/
  /* Event: SSO-Tab Seite 3 - Kartenschlüssel ändern
  /******************************************************************/
  void tbSSOCardChgCard_Click( object sender, EventArgs e )
  { TreeNode           node = null;

    // While SSOChangeCard runs, the button and the rest of the dialog are disabled through
    // DoSetEnabled(false). The card tab is re-read only if the call returns true, and the controls
    // are enabled again in either case.
    tbSSOCardChgCard.Enabled = false;
    DoSetEnabled(false);
    node = tvSSOCards.SelectedNode;
    if ( node != null )
    { if ( Module1.SSOChangeCard( m_pGUIProp, tvSSOCards, true ) )
        DoReadTabSSO( tabSSO3, true );
    } /* if ( node != null ) */
    DoSetEnabled(true);
    tbSSOCardChgCard.Enabled = true;
  }

  /******************************************************************/
  /* Event: SSO-Tab Seite 3 - Karte entfernen
  /******************************************************************/
  void tbSSOCardRmvCard_Click( object sender, EventArgs e )
  { TreeNode           node = null;

    // This has the same lock-call-reload sequence as changing the card key, but calls
    // SSORemoveCard.
    tbSSOCardRmvCard.Enabled = false;
    DoSetEnabled(false);
    node = tvSSOCards.SelectedNode;
    if ( node != null )
    { if ( Module1.SSORemoveCard( m_pGUIProp, tvSSOCards, true ) )
        DoReadTabSSO( tabSSO3, true );
    } /* if ( node != null ) */
    DoSetEnabled(true);
    tbSSOCardRmvCard.Enabled = true;
  }

  /******************************************************************/
  /* Event: SSO-Tab Seite 3 - Neuen Logon-Analog-Benutzer anlegen
  /******************************************************************/
  void tbSSOCardAddUser_Click(object sender, EventArgs e)
  { tbSSOCardAddUser.Enabled = false;
    // No selected node is required here. The tab is re-read in the foreground after a successful
    // add, following the note on the next call.
    DoSetEnabled(false);
    if ( Module1.SSOAddUser( m_pGUIProp, null, tvSSOCards, true, false ) )
      DoReadTabSSO( tabSSO3, true ); /* hier sollte eigentlich der Knoten neu hinzugekommen sein -- aber keine Background-Operation! */
    DoSetEnabled(true);
    // Besides its own button, this also re-enables tbSSOCardRmvCard.
    tbSSOCardRmvCard.Enabled = true;
    tbSSOCardAddUser.Enabled = true;
  } /* void tbSSOCardAddUser_Click(object sender, EventArgs e) */

  /******************************************************************/
  /* Event: SSO-Tab Seite 3 - Logon-Analog-Benutzer kopieren
  /******************************************************************/
  void tbSSOCardCpyUser_Click( object sender, EventArgs e )
  { TreeNode           node = null;
    TSSOAccountItem    pItem = null;

    // This differs from tbSSOCardAddUser_Click in requiring a selected node with an item in its
    // Tag and in passing false instead of true as the fourth argument to SSOAddUser.
    tbSSOCardCpyUser.Enabled = false;
    DoSetEnabled(false);
    node = tvSSOCards.SelectedNode;
    if ( node != null )
    { pItem = (TSSOAccountItem)node.Tag;
      // A node whose Tag is null is skipped without calling SSOAddUser.
      if ( pItem != null ) /* ist kein Zugangstyp... */
      { if ( Module1.SSOAddUser( m_pGUIProp, null, tvSSOCards, false, false ) )
          DoReadTabSSO( tabSSO3, true ); /* hat genau, wie das "tbSSOCardAddUser_Click" zu tun... */
      } /* if ( pItem != null ) */
    } /* if ( node != null ) */
    DoSetEnabled(true);
    tbSSOCardCpyUser.Enabled = true;
  } /* void tbSSOCardCpyUser_Click(object sender, EventArgs e) */

  /******************************************************************/
  /* Event: SSO-Tab Seite 3 - Logon-Analog-Benutzer löschen
  /******************************************************************/
  void tbSSOCardRmvUser_Click(object sender, EventArgs e)
  { TreeNode           node = null;
    TSSOAccountItem    pItem = null;

    // Removal requires a selected node whose Tag holds an item; the tab is re-read only after a
    // successful SSORemoveUser.
    tbSSOCardRmvUser.Enabled = false;
    DoSetEnabled(false);
    node = tvSSOCards.SelectedNode;
    if ( node != null )
    { pItem = (TSSOAccountItem)node.Tag;
      if ( pItem != null ) /* ist kein Zugangstyp... */
      { if ( Module1.SSORemoveUser( m_pGUIProp, null, tvSSOCards, false ) )
          DoReadTabSSO( tabSSO3, true );
      } /* if ( pItem != null ) */
    } /* if ( node != null ) */
    DoSetEnabled(true);
  } /* void tbSSOCardRmvUser_Click(object sender, EventArgs e) */

  /******************************************************************/
  /* Event: SSO-Tab Seite 3 - AddApp
  /******************************************************************/
  void tbSSOCardAddApp_Click( object sender, EventArgs e )
  { TreeNode           node = null;
    TSSOAccountItem    pItem = null;
    // Applications can be added only under a node whose item is valid and carries a non-null
    // pAPMCardSSO.
    TAPMCardSSO        *pAPMCardSSO = null;

    pItem = null;
    // The button and the dialog are disabled while SSOAddApplication runs, and the tab is re-read
    // only on success.
    tbSSOCardAddApp.Enabled = false;
    DoSetEnabled(false);
    node = tvSSOCards.SelectedNode;
    if ( node != null )
    { pItem = (TSSOAccountItem)node.Tag;
      if ( pItem != null && pItem.bValid )
      { pAPMCardSSO = pItem.pAPMCardSSO;
        if ( pAPMCardSSO != null )
        { if ( Module1.SSOAddApplication( m_pGUIProp, null, tvSSOCards, false ) )
            DoReadTabSSO( tabSSO3, true );
        } /* if ( pAPMCardSSO != null ) */
      } /* if ( pItem != null && pItem.bValid ) */
    } /* if ( node != null ) */
    DoSetEnabled(true);
    tbSSOCardAddApp.Enabled = true;
  } /* void tbSSOCardAddApp_Click( object sender, EventArgs e ) */

  /******************************************************************/
  /* Event: SSO-Tab Seite 3 - RmvApp
  /******************************************************************/
  void tbSSOCardRmvApp_Click( object sender, EventArgs e )
  { TreeNode           node = null;
    TSSOAccountItem    pItem = null;
    // This uses the same node, item and pAPMCardSSO checks as adding an application, but passes
    // true as the last argument to SSORemoveApplication.
    TAPMCardSSO        *pAPMCardSSO = null;

    pItem = null;
    tbSSOCardRmvApp.Enabled = false;
    DoSetEnabled(false);
    node = tvSSOCards.SelectedNode;
    if ( node != null )
    { pItem = (TSSOAccountItem)node.Tag;
      if ( pItem != null && pItem.bValid )
      { pAPMCardSSO = pItem.pAPMCardSSO;
        if ( pAPMCardSSO != null )
        { if ( Module1.SSORemoveApplication( m_pGUIProp, null, tvSSOCards, true ) )
            DoReadTabSSO( tabSSO3, true ); /* Wichtig! Kein Background, weil sonst wieder alles zugeklappt */
        } /* if ( pAPMCardSSO != null ) */
      } /* if ( pItem != null && pItem.bValid ) */
    } /* if ( node != null ) */
    DoSetEnabled(true);
  } /* void tbSSOCardRmvApp_Click( object sender, EventArgs e ) */

  /******************************************************************/
  /* Event: SSO-Tab Seite 3 - Radio Buttons für Status des
  /* Benutzers. Ändert auch das Bildchen im TreeView je nach
  /* Status.
  /******************************************************************/
  void rbSSOCardActive_CheckedChanged( object sender, EventArgs e )
  { TreeNode        node = null;
    // This is the card-page version of the status-icon routine and is shared by three radio
    // buttons. It changes only the node icon.
    uint status;
    TSSOAccountItem  pItem = null;

    node = tvSSOCards.SelectedNode;
    if ( node != null )
    { pItem = (TSSOAccountItem)node.Tag;
      if ( pItem != null && pItem.bValid )
      { TAPMCardSSO            *pAPMCardSSO = pItem.pAPMCardSSO;
        
        if ( pAPMCardSSO != null )
        { status = 0;
          if ( rbSSOCardActive.Checked )
          { status = 1;
          }
          else if ( rbSSOCardInActive.Checked )
          { status = 2;
          }
          else if ( rbSSOCardLocked.Checked )
          { status = 3;
          }
          // The icon mapping matches the account page: 1 gives image 1, 3 gives image 2, and 2 or
          // any other value gives image 0.
          switch ( status )
          { case 1: /* aktiv */
                 node.ImageIndex         = 1;
                 node.SelectedImageIndex = node.ImageIndex;
                 break;

            case 2: /* inaktiv */
                 node.ImageIndex         = 0; /* rot */
                 node.SelectedImageIndex = node.ImageIndex;
                 break;

            case 3: /* gesperrt */
                 node.ImageIndex         = 2;
                 node.SelectedImageIndex = node.ImageIndex;
                 break;

            default:
                 node.ImageIndex         = 0; /* rot */
                 node.SelectedImageIndex = node.ImageIndex;
                 break;
          } /* switch ( status ) */
        } /* if ( pAPMCardSSO != null ) */
      } /* if ( pItem != null && pItem.bValid ) */
    } /* if ( node != null ) */
  } /* void rbSSOCardActive_CheckedChanged( object sender, EventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void rbSSOCardInActive_CheckedChanged( object sender, EventArgs e )
  { rbSSOCardActive_CheckedChanged( sender, e );
  } /* void rbSSOCardInActive_CheckedChanged( object sender, EventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void rbSSOCardLocked_CheckedChanged( object sender, EventArgs e )
  { rbSSOCardActive_CheckedChanged( sender, e );
  } /* void rbSSOCardLocked_CheckedChanged( object sender, EventArgs e ) */

  /******************************************************************/
  /* Event: SSO-Tab Seite 3 - Aktuelle Karte als Adm-SSO-Karte
  /* definieren.
  /******************************************************************/
  void btnSSOCardDefineAdmCard_Click( object sender, EventArgs e )
  { btnSSOCardDefineAdmCard.Enabled = false;
    // The card tab is reloaded only if SSODefineAdminCard returns true.
    DoSetEnabled(false);
    if ( Module1.SSODefineAdminCard( m_pGUIProp ) )
      DoReadTabSSO( tabSSO3, true );
    DoSetEnabled(true);
  } /* void btnSSOCardDefineAdmCard_Click( object sender, EventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void btntabCryptMailExtended_Click( object sender, EventArgs e )
  { TreeNode node = null;
    // DoFindNode looks up the tvProp node for the tabCryptMail1 page. Selecting that node switches
    // the dialog to the page; nothing happens if no node is found.
    node = DoFindNode ( tvProp, tabCryptMail1, null );
    if ( node != null )
    { tvProp.SelectedNode = node;
    }
  } /* void btntabCryptMailExtended_Click(object sender, EventArgs e) */

  /******************************************************************/
  /******************************************************************/
  void tbCryptMailMapi_Click( object sender, EventArgs e )
  { tbCryptMailMapi.Enabled     = false;
    // The rich-text box is disabled together with the button while the MAPI settings dialog runs,
    // and both are enabled again afterwards.
    reCryptMailMapi.Enabled     = tbCryptMailMapi.Enabled;
    Module1.ShowMAPISettings( m_pGUIProp );
    tbCryptMailMapi.Enabled     = true;
    reCryptMailMapi.Enabled     = tbCryptMailMapi.Enabled;
  } /* void tbCryptMailMapi_Click( object sender, EventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void tbCryptMailReset_Click( object sender, EventArgs e )
  { string buffer = null;
    buffer = null;
    tbCryptMailReset.Enabled    = false;
    // Called with a null text, XLS_TXT_EMAILTEXT6 returns the text that replaces the editor
    // content. reCryptMailText_Leave calls the same routine with the edited text.
    buffer = new string(Module1.XLS_TXT_EMAILTEXT6( m_pLSOwner, null, true ));
    reCryptMailText.Text        = buffer;
    buffer = null;
    tbCryptMailReset.Enabled    = true;
  } /* void tbCryptMailReset_Click( object sender, EventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void reCryptMailText_Leave( object sender, EventArgs e )
  { sbyte              *pBuffer = null;

    // When focus leaves the editor, its text is converted to an unmanaged ANSI copy and handed to
    // XLS_TXT_EMAILTEXT6. The copy is freed right after the call.
    pBuffer     = (sbyte *)Marshal.StringToHGlobalAnsi(reCryptMailText.Text.ToString()).ToPointer();
    if ( pBuffer != null )
    { Module1.XLS_TXT_EMAILTEXT6( m_pLSOwner, pBuffer, true );
    } /* if ( pBuffer != null ) */
    Marshal.FreeHGlobal((System.IntPtr)pBuffer); 
    pBuffer     = null;
  } /* void reCryptMailText_Leave( object sender, EventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void btntabKeySafeExtended_Click( object sender, EventArgs e )
  { TreeNode node = null;
    // Navigation works as in btntabCryptMailExtended_Click, but targets the tabKeySafe1 page.
    node = DoFindNode ( tvProp, tabKeySafe1, null );
    if ( node != null )
    { tvProp.SelectedNode = node;
    }
  } /* void btntabKeySafeExtended_Click(object sender, EventArgs e) */

  /******************************************************************/
  /******************************************************************/
  void lvKeySafe_DoubleClick(object sender, EventArgs e)
  { tbKeySafeOpen_Click( sender, null );
  } /* void lvKeySafe_DoubleClick(object sender, EventArgs e) */

  /******************************************************************/
  /* Event: KeySafe - Key Down
  /******************************************************************/
  void lvKeySafe_KeyDown( object sender, KeyEventArgs e )
  { if ( e.KeyValue == VK_RETURN )
    { if ( tbKeySafeModify.Enabled )
        tbKeySafeModify_Click( sender, null );
      // Return runs Modify only if that button is enabled, Escape closes the dialog, and Delete
      // runs Remove only if enabled. All three keys are marked handled whether or not an action
      // ran.
      e.Handled = true;
    } /* if ( e.KeyValue == VK_RETURN ) */
    else if ( e.KeyValue == VK_ESCAPE )
    { Close();
      e.Handled = true;
    } /* else if ( e.KeyValue == 27 ) */
    else if ( e.KeyValue == VK_DELETE ) /* 46 */
    { if ( tbKeySafeRemove.Enabled )
        tbKeySafeRemove_Click( sender, null );
      e.Handled = true;
    } /* else if ( e.KeyValue == 0x2E ) */
  } /* void lvKeySafe_KeyDown( object sender, KeyEventArgs e ) */

  /******************************************************************/
  /* Event: Key-Safe -- Default-Einträge neu einlesen (normal bzw.
  /* erweitert)
  /******************************************************************/
  void tbKeySafeDefault_Click( object sender, EventArgs e )
  { tbKeySafeDefault.Enabled = false;
    // After SetDefaultSafe succeeds, the key-safe tab is re-read with false as the second
    // argument, where the SSO tab uses true.
    if ( Module1.SetDefaultSafe( m_pGUIProp, lvKeySafe ) )
      DoReadTabKeySafe( tabKeySafe1, false );
    tbKeySafeDefault.Enabled = true;
  } /* void tbKeySafeDefault_Click(object sender, EventArgs e) */

  /******************************************************************/
  /******************************************************************/
  void tvSymmProp_NodeMouseClick( object sender, TreeNodeMouseClickEventArgs e )
  { TreeNode                   node = null;
    // pLmd and pPmd hold the same node's item; which one is used depends only on the branch taken.
    TABYSymmSettingItem        pLmd = null;
    TABYSymmSettingItem        pPmd = null;

    pLmd = null;
    // A click toggles the node icon between image 1 and image 2 and stores the new index in the
    // native iImageIndex field, so the item keeps the state shown. For example, clicking a node
    // showing image 1 sets both ImageIndex and iImageIndex to 2. Nodes with any other index are
    // left alone.
    node = e.Node;
    if ( node != null )
    { if ( node.ImageIndex == 1 )
      { node.ImageIndex         = 2;
        node.SelectedImageIndex = node.ImageIndex;
        pPmd = (TABYSymmSettingItem)node.Tag;
        if ( pPmd != null && pPmd.bValid )
        { pPmd.pAPMTVProp->iImageIndex = Convert.ToInt32(node.ImageIndex);
        } /* if ( pPmd != null && pPmd.bValid ) */
      } /* if ( node.ImageIndex == 1 ) */
      else if ( node.ImageIndex == 2 )
      { node.ImageIndex         = 1;
        node.SelectedImageIndex = node.ImageIndex;
        pLmd = (TABYSymmSettingItem)node.Tag;
        if ( pLmd != null && pLmd.bValid )
        { pLmd.pAPMTVProp->iImageIndex = Convert.ToInt32(node.ImageIndex);
        } /* if ( pLmd != null && pLmd.bValid ) */
      } /* else if ( node.ImageIndex == 2 ) */
    } /* if ( node != null ) */
  } /* void tvSymmProp_NodeMouseClick( object sender, TreeNodeMouseClickEventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void btntabKeyMgmtSymm_Click( object sender, EventArgs e )
  { TreeNode node = null;
    // Navigation works as in btntabCryptMailExtended_Click, but targets tabKeyMgmt1.
    node = DoFindNode ( tvProp, tabKeyMgmt1, null );
    if ( node != null )
    { tvProp.SelectedNode = node;
    }
  } /* void btntabKeyMgmtSymm_Click(object sender, EventArgs e) */

  /******************************************************************/
  /******************************************************************/
  void btntabKeyMgmtHybrid_Click( object sender, EventArgs e )
  { TreeNode node = null;
    // Navigation works as in btntabKeyMgmtSymm_Click, but targets tabKeyMgmt2.
    node = DoFindNode ( tvProp, tabKeyMgmt2, null );
    if ( node != null )
    { tvProp.SelectedNode = node;
    }
  } /* void btntabKeyMgmtHybrid_Click(object sender, EventArgs e) */

  /******************************************************************/
  /******************************************************************/
  void reKeyMgmtBackup_Click(object sender, System.EventArgs e)
  { reKeyMgmtBackup.Enabled      = false;
    // The control is disabled only for the duration of the BackupKeyContainers call.
    Module1.BackupKeyContainers( m_pGUIProp );
    reKeyMgmtBackup.Enabled      = true;
  } /* void reKeyMgmtBackup_Click(object sender, System.EventArgs e) */

  /******************************************************************/
  /* Event: SecureID-Einstellungen
  /******************************************************************/
  void tbKeyMgmtSecureID_Click(object sender, System.EventArgs e)
  { btnUpdate_Click( sender, e );
    // btnUpdate_Click runs before the SecurID dialog opens; the button stays disabled while
    // ShowSecurID runs.
    tbKeyMgmtSecureID.Enabled = false;
    Module1.ShowSecurID( m_pGUIProp );
    tbKeyMgmtSecureID.Enabled = true;
  } /* void tbKeyMgmtSecureID_Click(object sender, System.EventArgs e) */

  /******************************************************************/
  /******************************************************************/
  void rbSymmKeyPassword_CheckedChanged( object sender, EventArgs e )
  { uint            nFlags = 0;
    // This is shared by three radio buttons and sets the symmetric key mode from whichever one is
    // checked.
    bool            bOk;
    bool            bUseSecIDSrv;

    bOk          = bUseSecIDSrv = true;
    nFlags       = 1;
    if ( bOk && bUseSecIDSrv )
      bUseSecIDSrv = Module1.FLS_IS_SYMM( m_pLSOwner ); /* muß auch im SIDSRV-Symmetrisch-Wizard laufen */
    // Password gives flag 1, Smartcard gives 2 and Both gives 4. If none is checked the flag is 0,
    // and that 0 is still passed to SetSymmKeyMode.
    if ( bOk && bUseSecIDSrv )
    { if ( rbSymmKeyPassword.Checked )
        nFlags = 1;  /* Passwort */
      else if ( rbSymmKeySmartcard.Checked )
        nFlags = 2;  /* Smartcard */
      else if ( rbSymmKeyBoth.Checked )
        nFlags = 4;  /* beides */
      else
        nFlags = 0;
    } /* if ( bOk && bUseSecIDSrv ) */
    if ( bOk && bUseSecIDSrv )
      bOk = Module1.SetSymmKeyMode( m_pLSOwner, nFlags );
  } /* void rbSymmKeyPassword_CheckedChanged( object sender, EventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void rbSymmKeySmartcard_CheckedChanged(object sender, EventArgs e)
  { rbSymmKeyPassword_CheckedChanged( sender, e );
  } /* void rbSymmKeySmartcard_CheckedChanged(object sender, EventArgs e) */

  /******************************************************************/
  /******************************************************************/
  void rbSymmKeyBoth_CheckedChanged(object sender, EventArgs e)
  { rbSymmKeyPassword_CheckedChanged( sender, e );
  } /* void rbSymmKeyBoth_CheckedChanged(object sender, EventArgs e) */

  /******************************************************************/
  /******************************************************************/
  void tbKeyMgmt2CertMgrAsSystem_Click( object sender, EventArgs e )
  { tbKeyMgmt2CertMgrAsSystem.Enabled  = false;
    // The control is disabled only while RunCertMgrAsSystem runs, and 1 is passed as the second
    // argument.
    Module1.RunCertMgrAsSystem( m_pLSOwner, 1 );
    tbKeyMgmt2CertMgrAsSystem.Enabled  = true;
  } /* void tbKeyMgmt2CertMgrAsSystem_Click( object sender, EventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void tbKeyMgmt2CSPTest_Click( object sender, EventArgs e )
  { tbKeyMgmt2CSPTest.Enabled          = false;
    // Before the test, the page of the selected tvProp node is saved with DoSaveTabToReg; the
    // node's Tag is cast to TabPage. Without a selection the test runs without saving.
    if ( tvProp != null && tvProp.SelectedNode != null )
      DoSaveTabToReg( (TabPage)tvProp.SelectedNode.Tag );
    Module1.RunCSPTest( m_pGUIProp );
    tbKeyMgmt2CSPTest.Enabled          = true;
  } /* void tbKeyMgmt2CSPTest_Click( object sender, EventArgs e ) */

  /******************************************************************/
  /******************************************************************/
  void lvAllPKIStores_ItemSelectionChanged( object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e )
  { if ( e != null && e.Item != null && e.Item.Selected )
    { btnAddPKIStore.Enabled = m_bRegAccessAdm;
      btnRmvPKIStore.Enabled = false;
    } /* if ( e != null && e.Item != null && e.Item.Selected ) */
    else
    { btnAddPKIStore.Enabled = false;
      btnRmvPKIStore.Enabled = false;        
    } /* else -- if ( e != null && e.Item != null && e.Item.Selected ) */
  } /* void lvAllPKIStores_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e) */
} /* partial class GUIDlgCryptProp */
} /* namespace SELVONOR */
