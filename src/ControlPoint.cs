namespace RENTERO
{
    /// <summary>
    /// A struct for storing the form position of controls when developer mode is enabled.
    /// </summary>
    public struct ControlPoint
    {
        /// <summary>
        /// The control's x coordinate
        /// </summary>
        public int x;
        /// <summary>
        /// The control's y coordinate
        /// </summary>
        public int y;
        /// <summary>
        /// The control's width
        /// </summary>
        public int width;
        /// <summary>
        /// The control's height
        /// </summary>
        public int height;
        /// <summary>
        /// The control's custom font size
        /// </summary>
        public float FontSize;
        /// <summary>
        /// Whether or not the control has a 'bold' font
        /// </summary>
        public bool FontBold;

        /// <summary>
        /// All six values must be given together, because a struct never sets fields partly; a
        /// default ControlPoint has a zero size and zero font size, not the control's own values.
        /// </summary>
        public ControlPoint(int dx, int dy, int dwidth, int dheight, float dfont, bool dfontbold)
        {
            this.x = dx;
            this.y = dy;
            this.width = dwidth;
            this.height = dheight;
            // A FontSize of zero cannot be used to build a font, so a default ControlPoint must
            // not be applied as a font.
            this.FontSize = dfont;
            this.FontBold = dfontbold;
        }
    }
}
