using System.Linq;
using System.Windows.Forms;

// The shredder's message filter: 2035 brings the window to the front; files dropped on
// the window go into its wipe list (Mono delivers a drop as DragDrop, not WM_DROPFILES).
public partial class LSMessageWipeFilter
{
    public unsafe LSMessageWipeFilter(TLSOwner* pLSOwner, SELVONOR.GUIDlgSchredder aOwner)
    {
        m_pLSOwner = pLSOwner;
        if (m_pLSOwner != null)
            Module1.AddOwnerReference(m_pLSOwner);
        m_pDropStringList = Module1.TLS_NewStringList(new string[0]);
        FOwner = aOwner;
        // the window and its pages (a page stands in the window only while it is shown)
        foreach (Control control in Controls(aOwner).Concat(Controls(aOwner).OfType<TreeView>().SelectMany(tv => Nodes(tv.Nodes)).Select(n => n.Tag).OfType<TabPage>().SelectMany(Controls)))
        {
            control.AllowDrop = true;
            control.DragEnter += (sender, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            control.DragDrop += OnDragDrop;
        }
    }

    static System.Collections.Generic.IEnumerable<Control> Controls(Control parent) => parent.Controls.Cast<Control>().SelectMany(Controls).Prepend(parent);
    static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => Nodes(n.Nodes).Prepend(n));

    private unsafe void OnDragDrop(object sender, DragEventArgs e)
    {
        Module1.TLS_DelStringList(m_pDropStringList);
        m_pDropStringList = Module1.TLS_NewStringList(e.Data.GetData(DataFormats.FileDrop) as string[] ?? new string[0]);
        FOwner.OnDropFiles(m_pDropStringList);
    }

    public virtual bool PreFilterMessage(ref Message m)
    {
        if (m.Msg != 2035)
            return false;
        FOwner.Activate();
        return true;
    }
}
