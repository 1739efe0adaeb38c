using System;
using System.Drawing;
using System.Windows.Forms;

namespace APMSafe
{
	// The start: builds what the forms expect from their host and runs one form.
	//   (no argument)  the tray program (single sign-on)
	//   /setup         the setup program
	//   /keysafe       the KeySafe
	//   /settings      the settings window
	//   /shredder [files]  the shredder, with the files in its wipe list
	internal static class Program
	{
		[STAThread]
		internal static unsafe int Main(string[] args)
		{
			Application.EnableVisualStyles();
			TLSUserConfig* pLSUserConfig = (TLSUserConfig*)Module1.AllocateMemory((uint)sizeof(TLSUserConfig));
			TLSOwner* pLSOwner = Module1.CreateOwner(pLSUserConfig);
			Module1.g_pLSOwner = pLSOwner;
			TLSStringList* pLSArgList = Module1.TLS_NewStringList(args);
			try
			{
				if (args.Length > 0 && args[0].Equals("/keysafe", StringComparison.OrdinalIgnoreCase))
				{
					bool bAbort = false;
					return Module1.DoInputKeySafe(null, pLSOwner, null, &bAbort, null, 0) ? 0 : 1;
				}
				if (args.Length > 0 && args[0].Equals("/settings", StringComparison.OrdinalIgnoreCase))
				{
					return Module1.DoInputCryptProp(null, pLSOwner, null, 0xFFFFFFFFu, 0u, 0u, false) ? 0 : 1;
				}
				if (args.Length > 0 && args[0].Equals("/shredder", StringComparison.OrdinalIgnoreCase))
				{
					bool bAbort = false;
					tag_TLSLngFil* pSelFiles = stackalloc tag_TLSLngFil[Math.Max(1, args.Length - 1)];
					for (int i = 1; i < args.Length; i++)
						Module1.AnsiCopy(pSelFiles[i - 1].szName, 1024, System.IO.Path.GetFullPath(args[i]).TrimEnd('/'));
					return Module1.DoShredder(null, pLSOwner, null, pSelFiles, (uint)args.Length - 1, 0u, -1, null, &bAbort) ? 0 : 1;
				}
				Form form = args.Length > 0 && args[0].Equals("/setup", StringComparison.OrdinalIgnoreCase)
					? (Form)CreateSetup(pLSOwner, pLSArgList)
					: CreateCaller(pLSOwner, pLSArgList);
				if (form == null)
				{
					return 1;
				}
				Application.Run(form);
				form.Dispose();
			}
			finally
			{
				Module1.TLS_DelStringList(pLSArgList);
				Module1.g_pLSOwner = null;
				Module1.ReleaseOwnerReference(pLSOwner);
			}
			return 0;
		}

		internal static unsafe TfrmDoCaller CreateCaller(TLSOwner* pLSOwner, TLSStringList* pLSArgList)
		{
			TfrmDoCaller form = new TfrmDoCaller();
			Module1.AddOwnerReference(pLSOwner);
			form.m_pLSOwner = pLSOwner;
			form.m_pLSUserConfig = pLSOwner->m_pLSUserConfig;
			form.m_pLSArgList = form.pLSArgList = pLSArgList;
			form.m_BackColor = SystemColors.Control;
			form.pIconCardOnline = form.pIconCertOnline = BlankIcon();
			form.pIconPause = BlankIcon();
			form.pIconOffline1 = BlankIcon();
			form.pIconOffline2 = BlankIcon();
			if (!form.LSInitializeComponent())
			{
				form.Dispose();
				return null;
			}
			Application.AddMessageFilter(new LSPreMessage(pLSOwner, form));
			return form;
		}

		internal static unsafe APMSetup.TfrmDoSetup CreateSetup(TLSOwner* pLSOwner, TLSStringList* pLSArgList)
		{
			APMSetup.TfrmDoSetup form = new APMSetup.TfrmDoSetup();
			Module1.AddOwnerReference(pLSOwner);
			form.m_pLSOwner = pLSOwner;
			form.m_pLSUserConfig = pLSOwner->m_pLSUserConfig;
			form.m_pLSArgList = form.pLSArgList = pLSArgList;
			form.m_BackColor = SystemColors.Control;
			form.m_dwShowDialog = 20;
			if (!form.LSInitializeComponent())
			{
				form.Dispose();
				return null;
			}
			Application.AddMessageFilter(new APMSetup.LSPreMessage(pLSOwner, form));
			return form;
		}

		// Blank placeholder for the tray icons of the product.
		static Icon BlankIcon()
		{
			using (Bitmap bmp = new Bitmap(16, 16))
			{
				return Icon.FromHandle(bmp.GetHicon());
			}
		}
	}
}
