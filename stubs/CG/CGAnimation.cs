// Plain stand-in for the outside control CG.Animation.CGAnimation (an animated
// progress picture played from a file): a control that shows nothing moving.
namespace CG.Animation
{
    public class CGAnimation : System.Windows.Forms.Control
    {
        public bool AutoPlay { get; set; }

        public string FileName { get; set; }
    }
}
