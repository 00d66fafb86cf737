using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace GalbeLix.CustomControls
{
    /// <summary>
    /// Specifies a set of values for configuring the collections<see cref = "System.Windows.Forms.Button" /> in a <see cref="CustomForm"/>.
    /// </summary>
    public enum CustomMessageBoxButtons
    {
        /// <summary>
        /// The <see cref = "MessageBox" /> displays an OK button.
        /// </summary>
        Ok = 0,

        /// <summary>
        /// The <see cref = "MessageBox" /> displays OK and Cancel buttons.
        /// </summary>
        OkCancel = 1,
    }


    /// <summary>
    /// Designates which icon to display on a <see cref="CustomForm"/>
    /// </summary>
    public enum MessageIcon
    {
        /// <summary>
        /// The warning icon.
        /// </summary>
        Warning = 1,

        /// <summary>
        /// The error icon.
        /// </summary>
        Error = 0,

        /// <summary>
        /// The information icon.
        /// </summary>
        Information = 2,
    }
}
