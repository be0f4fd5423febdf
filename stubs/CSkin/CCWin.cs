// Stand-in for the CCWin skin library (CSkin), which no registry serves. It holds only the
// members that DRAVIZA's forms use. Its real work: each CmSysButton of a form's SysButtonItems is
// shown as a small button in the caption strip, and a click on it raises SysBottomClick; and
// SkinTabControl draws each tab's caption level and centred in its tab. The look properties are
// plain properties; nothing else is drawn.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public enum ControlBoxState { Normal }

    public class CmSysButton
    {
        public Rectangle Bounds { get; set; }
        public ControlBoxState BoxState { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public CCSkinMain OwnerForm { get; set; }
        public Image SysButtonDown { get; set; }
        public Image SysButtonMouse { get; set; }
        public Image SysButtonNorml { get; set; }
        public string ToolTip { get; set; }
    }

    public class SysButtonCollection : Collection<CmSysButton>
    {
        private readonly CCSkinMain owner;

        internal SysButtonCollection(CCSkinMain owner)
        {
            this.owner = owner;
        }

        public void AddRange(CmSysButton[] items)
        {
            foreach (CmSysButton item in items)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Only insertion adds a button: an item removed or replaced in SysButtonItems keeps its
        /// button on the form in this stub, while CSkin draws the caption strip from the collection
        /// as it stands.
        /// </summary>
        protected override void InsertItem(int index, CmSysButton item)
        {
            base.InsertItem(index, item);
            owner.ShowSysButton(item);
        }
    }

    public class CCSkinMain : Form
    {
        public delegate void SysBottomEventHandler(object sender, SkinControl.SysButtonEventArgs e);

        public event SysBottomEventHandler SysBottomClick;

        private readonly ToolTip toolTip = new ToolTip();

        public CCSkinMain()
        {
            SysButtonItems = new SysButtonCollection(this);
        }

        public int EffectWidth { get; set; }

        public SysButtonCollection SysButtonItems { get; private set; }

        internal void ShowSysButton(CmSysButton item)
        {
            Button button = new Button();
            button.Name = item.Name;
            button.FlatStyle = FlatStyle.Flat;
            button.Image = item.SysButtonNorml;
            button.Size = item.Bounds.Size;
            button.Location = new Point(item.Location.X, Math.Max(0, item.Location.Y));
            button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button.Click += delegate
            {
                if (SysBottomClick != null)
                {
                    SysBottomClick(this, new SkinControl.SysButtonEventArgs(item));
                }
            };
            toolTip.SetToolTip(button, item.ToolTip);
            Controls.Add(button);
        }
    }
}

namespace CCWin.SkinClass
{
    public enum ControlState { Normal }

    public enum RoundStyle { None, All }
}

namespace CCWin.SkinControl
{
    public enum DrawStyle { Img }

    public enum AnimationType { HorizSlide }

    public enum ArtTextStyle { None }

    public class SysButtonEventArgs : EventArgs
    {
        public SysButtonEventArgs(CmSysButton sysButton)
        {
            SysButton = sysButton;
        }

        public CmSysButton SysButton { get; private set; }
    }

    public class SkinButton : Button
    {
        public SkinClass.ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public DrawStyle DrawType { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinContextMenuStrip : ContextMenuStrip
    {
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Color Base { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public SkinClass.RoundStyle ItemRadiusStyle { get; set; }
        public Color ItemSplitter { get; set; }
        public SkinClass.RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public SkinClass.RoundStyle TitleRadiusStyle { get; set; }
    }

    public class Animation
    {
        public bool AnimateOnlyDifferences { get; set; }
        public PointF BlindCoeff { get; set; }
        public float LeafCoeff { get; set; }
        public float MaxTime { get; set; }
        public float MinTime { get; set; }
        public PointF MosaicCoeff { get; set; }
        public PointF MosaicShift { get; set; }
        public int MosaicSize { get; set; }
        public Padding Padding { get; set; }
        public float RotateCoeff { get; set; }
        public float RotateLimit { get; set; }
        public PointF ScaleCoeff { get; set; }
        public PointF SlideCoeff { get; set; }
        public float TimeCoeff { get; set; }
        public float TransparencyCoeff { get; set; }
    }

    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition { Left }

        public SkinTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, GetTabRect(e.Index), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            base.OnDrawItem(e);
        }

        public Animation Animation { get; set; }
        public AnimationType AnimatorType { get; set; }
        public Rectangle CloseRect { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public bool PageArrowVisble { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Image PageHover { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Image PageNorml { get; set; }
    }

    public class SkinLabel : Label
    {
        public ArtTextStyle ArtTextStyle { get; set; }
        public Color BorderColor { get; set; }
    }

    public class SkinPictureBox : PictureBox
    {
    }
}
