/*
 * A CheckedListBox that paints the background of each checked item red and of every other item in
 * the window color. It does this by rebuilding the draw arguments before handing them to the base
 * class.
 */
using System.Drawing;
using System.Windows.Forms;

public sealed class HighlightCheckedListBox : CheckedListBox
{
    private System.ComponentModel.IContainer components = null;
    public HighlightCheckedListBox()
    {
        InitializeComponent();
    }

  
    protected override void OnDrawItem(DrawItemEventArgs e)
    {

        // Only the back color is replaced. An index of -1 is never in CheckedIndices, so it gets
        // the window color.
        var highlighted = new DrawItemEventArgs(
                        e.Graphics,
                        e.Font,
                        e.Bounds,
                        e.Index,
                        e.State,
                        e.ForeColor,
                        (CheckedIndices.Contains(e.Index)) ? Color.Red : SystemColors.Window);

        // The base class draws the item with the substituted back color.
        base.OnDrawItem(highlighted);
    }
    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
    }
    /// <summary>
    /// Frees the designer container, which InitializeComponent creates empty.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region コンポーネント デザイナーで生成されたコード
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
    }
    #endregion
}
