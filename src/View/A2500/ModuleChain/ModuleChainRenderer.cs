/*
 * Draws a diagram of two module chains (Group1 on the left, Group2 on the right) around a central
 * main unit image, using data held in the Data property. DrawDiagram first runs InitializePoint,
 * which flattens each valid group's PortA and PortB module lists into BlockData entries with body
 * rectangles and connector lines taken from the static ModuleChainPositionMaker. It then paints,
 * in order: lines and module images, ID and label text with state badges, a legend of per-port
 * counts, and end marks. Layout results live in instance fields and in static members of
 * ModuleChainPositionMaker, so each draw pass must run layout before painting.
 */
using LanvoNix.Modbus.A2500.ModuleChain;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.ModuleChain
{
    public class ModuleChainRenderer
    {
        #region Fields private

        /// <summary>
        /// Loaded once by the static constructor and shared by every renderer instance. None of
        /// these images is disposed here.
        /// </summary>
        static Image _imgMain;
        static Image _imgDisconn;
        static Image _imgConflict;
        static Image _imgNew;
        static Image _imgChange;
        static Image _imgEndPoint;
        static Image _imgCm3P;
        static Image _imgCm1P;
        static Image _imgCms1P;
        static Image _imgCms3P;
        static Image _imgCmd1P;
        static Image _imgTemp;
        static Image _imgDcm;
        static Image _imgGw;
        static Image _imgDefault;

        /// <summary>
        /// Rebuilt from Data on each DrawDiagram call. DrawImage and DrawInfo read it in the same
        /// order, so a block's lines, body image and text all come from one entry.
        /// </summary>
        List<BlockData> _listBlock = new List<BlockData>();
        /// <summary>
        /// Bounds of the central main-unit image, computed from the diagram center in
        /// InitializePoint. DrawImage and DrawLegend use it to place the image, its fallback
        /// outline and the legend origin.
        /// </summary>
        RectangleF _rectMain;
        /// <summary>
        /// Set on each DrawDiagram call. In the code shown it only swaps the two group titles in
        /// the legend, not the layout.
        /// </summary>
        bool _flipped;

        /// <summary>
        /// under line
        /// </summary>
        ShapeModuleType[] _moduleUnderLine = new ShapeModuleType[]
        {
            ShapeModuleType.CMZ1P,
            ShapeModuleType.CMZ3P,
            ShapeModuleType.TEMP,
            ShapeModuleType.DCM,
            ShapeModuleType.GW,
            ShapeModuleType.CM1P3F,
            ShapeModuleType.CM3P4W,
        };

        #endregion


        #region Properties public

        /// <summary>
        /// When null, DrawDiagram and DrawException return without drawing anything. The getter
        /// does not copy the object, so changes made to it through another reference show up on the
        /// next paint.
        /// </summary>
        public StuffModuleChain Data
        {
            get;
            set;
        }

        #endregion


        #region Constructor public static

        /// <summary>
        /// Resolves every image from the resources once per process, before the first instance is
        /// used.
        /// </summary>
        static ModuleChainRenderer()
        {
            _imgMain = Resources.A2500_Main;
            _imgDisconn = Resources.A2500_ModuleDisconn;
            _imgConflict = Resources.A2500_StateConflict;
            _imgChange = Resources.A2500_StateChange;
            _imgEndPoint = Resources.A2500_StateEndPoint;
            _imgNew = Resources.A2500_StateNew;
            _imgCm3P = Resources.A2500_ModuleCM3P;
            _imgCm1P = Resources.A2500_ModuleCM1P;
            _imgCms1P = Resources.A2500_ModuleCMS1P;
            _imgCms3P = Resources.A2500_ModuleCMS3P;
            _imgCmd1P = Resources.A2500_ModuleCMD1P;
            _imgTemp = Resources.A2500_ModuleTEMP;
            _imgDcm = Resources.A2500_ModuleDCM;
            _imgGw = Resources.A2500_ModuleGW;
            _imgDefault = Resources.A2500_ModuleConn;
        }

        #endregion


        #region Method public

        /// <summary>
        /// Entry point for painting the chain view. A zero-sum center falls back to the middle of
        /// ctrl. The graphics state is saved before drawing and restored afterwards, so the
        /// caller's smoothing and interpolation settings survive, but its transform does not,
        /// because it is reset first.
        /// </summary>
        public void DrawDiagram(Control ctrl, PointF center, Graphics g, bool flipped)
        {
            if (Data == null)
            {
                return;
            }
            // Layout must run before any drawing step, because those steps read _listBlock,
            // _rectMain and the static mark and legend positions that layout fills in.
            InitializePoint(ctrl, center);

            _flipped = flipped;

            using (Matrix mtx = new Matrix())
            {
                // offset need height /2 so devide /2
                float height = ModuleChainPositionMaker.DefaultSize.Height;
                // Centers the diagram vertically. Example: a control 500 high with a default
                // height of 400 gives (500 - 400) / 2 = 50. A control shorter than the diagram
                // gives a negative value, which is clamped to 0 so the top stays visible.
                float scrollY = (ctrl.Height - height) / 2f;
                if (scrollY < 0) scrollY = 0;

                // Resetting before Save means the saved state holds the identity transform.
                // Restore therefore brings back an untransformed Graphics, not whatever transform
                // the caller had set.
                g.ResetTransform();
                GraphicsState gs = g.Save();
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.Bicubic;

                // Rounding the offset up to a whole pixel keeps the images and one-pixel lines on
                // pixel boundaries. Example: 50.5 becomes 51.
                mtx.Translate(0, Convert.ToSingle(Math.Ceiling(scrollY)));
                g.MultiplyTransform(mtx);

                // Later calls paint over earlier ones. Connector lines and bodies go first, then
                // text and badges on top of the bodies, then the legend, and the end marks last.
                DrawImage(g);
                DrawInfo(g);
                DrawLegend(g);
                DrawEndMark(g);

                g.Restore(gs);
            }
        }

        /// <summary>
        /// Fills the whole control with a large centered "Not Supported" message in place of the
        /// diagram. It does no layout and reads nothing from Data except the null check.
        /// </summary>
        public void DrawException(Control ctrl, Graphics g)
        {
            if (Data == null)
            {
                return;
            }

            using (Matrix mtx = new Matrix())
            {
                float height = ModuleChainPositionMaker.DefaultSize.Height;
                float scrollY = (ctrl.Height - height) / 2f;
                if (scrollY < 0) scrollY = 0;


                g.ResetTransform();
                GraphicsState gs = g.Save();
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.Bicubic;

                g.MultiplyTransform(mtx);



                Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
                using (Font font = new Font("Segoe UI", 36, FontStyle.Bold))
                using (SolidBrush brushF = new SolidBrush(Color.FromArgb(197, 210, 229)))
                using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
                {
                    UserShapeEx.DrawString(g, "Not Supported\r\n:(", font, brushF, rect, sf);
                }



                g.Restore(gs);

            }
        }

        /// <summary>
        /// Replaces Data with a fresh empty instance rather than null. Later DrawDiagram calls
        /// therefore still run layout against that instance.
        /// </summary>
        public void ClearData()
        {
            Data = new StuffModuleChain();
        }

        /// <summary>
        /// Stores the reference as given. Passing null makes the draw methods return early.
        /// </summary>
        public void SetData(StuffModuleChain r)
        {
            Data = r;
        }

        /// <summary>
        /// Computes every position the draw methods need for the current Data and control size. It
        /// clears and refills _listBlock and resets the static end-mark flags in
        /// ModuleChainPositionMaker.
        /// </summary>
        void InitializePoint(Control ctrl, PointF center)
        {
            // A center whose X and Y sum to zero, such as the default (0,0), is treated as unset.
            // In that case the control's midpoint is used; a 400 x 300 control gives (200,150).
            if (Math.Abs(center.X + center.Y) <= 0)
                center = new PointF(ctrl.Width / 2f, ctrl.Height / 2f);

            _rectMain = ModuleChainPositionMaker.GetRectMain(center);
            // Clears any blocks left from the previous paint, so the list only ever holds the
            // current layout.
            if (_listBlock != null)
                _listBlock.Clear();

            // Lays out one group on one side. Invalid or null groups add no blocks, which leaves
            // that side of the diagram empty.
            Action<StuffModuleChainGroup, bool> action = (g, isLeft) =>
            {
                List<StuffModuleChainShape> listShape;
                if (g != null && g.IsValid)
                {
                    var tmp = new List<StuffModuleChainShape>();
                    foreach(var m in g.PortB.Modules)
                    {
                        tmp.Add(m);
                    }
                    // Only the first ModuleCount entries of each port count. PortB's modules are
                    // reversed and appended after PortA's, forming a single index sequence.
                    // Example: PortA count 2 [a0,a1] and PortB count 3 [b0,b1,b2] give
                    // a0,a1,b2,b1,b0 at indices 0 to 4.
                    tmp = tmp.Take((int)g.PortB.ModuleCount).ToList();
                    tmp.Reverse();
                    listShape = g.PortA.Modules.Take((int)g.PortA.ModuleCount).Concat(tmp).ToList();


                    int i = 0;
                    foreach (var m in listShape)
                    {
                        BlockData bObj = new BlockData();
                        bObj.ModuleInfo = m;
                        bObj.BodyRect = isLeft ? ModuleChainPositionMaker.GetRectLeftModule(i, center) : ModuleChainPositionMaker.GetRectRightModule(i, center);

                        // In a chain that is not a ring, this flags the block whose index equals
                        // PortA's count, which is the first PortB entry after the join. In the
                        // example above, i = 2 marks b2. In a ring no block is flagged.
                        bool isLast = (g.ChainState == ShapeRing.NoRing && i == g.PortA.ModuleCount);
                        // A ring always gets both connector lines. Otherwise a line exists only on
                        // a side whose port has modules; with PortA count 0 and no ring,
                        // hasTopLine is false.
                        bool hasTopLine = (g.ChainState == ShapeRing.Ring) || (g.PortA.ModuleCount > 0);
                        bool hasBottomLine = (g.ChainState == ShapeRing.Ring) || (g.PortB.ModuleCount > 0);

                        bObj.Line = isLeft
                            ? ModuleChainPositionMaker.GetLeftLinePoints2(i, listShape.Count, hasTopLine, hasBottomLine, isLast, center)
                            : ModuleChainPositionMaker.GetRightLinePoints2(i, listShape.Count, hasTopLine, hasBottomLine, isLast, center);

                        i++;

                        if (_listBlock != null)
                            _listBlock.Add(bObj);
                    }
                }
            };

            // These static flags are read by DrawEndMark. They are cleared before the two layout
            // calls, so marks from an earlier paint are not redrawn.
            ModuleChainPositionMaker.IsValidLeftBrokenMark = false;
            ModuleChainPositionMaker.IsValidRightBrokenMark = false;
            // Group1 is always laid out with the left-side geometry and Group2 with the right-side
            // geometry. The flipped flag does not change this.
            action.Invoke(Data.Group1, true);
            action.Invoke(Data.Group2, false);
        }

        /// <summary>
        /// Draws text with a filled background box, scaling the text so it fits inside rect while
        /// keeping the ratio between horizontal and vertical scale at aspectRatio. Empty or
        /// whitespace text and a rect with no area draw nothing.
        /// </summary>
        public void DrawStringBox(Graphics g, string text, Font font, Brush brushF, Brush brushB, RectangleF rect, StringFormat sf, float aspectRatio)
        {
            if (rect.Width <= 0) return;
            if (rect.Height <= 0) return;
            if (string.IsNullOrWhiteSpace(text)) return;
            // An infinite or NaN ratio would spread into the scale factors and the transform, so
            // it is rejected with an exception before any drawing.
            if (float.IsInfinity(aspectRatio) || float.IsNaN(aspectRatio))
                throw new ArgumentException();

            GraphicsState gs = g.Save();

            // The smaller fitting scale wins. Example: a 60 x 15 rect and text measuring 40 x 20
            // give scaleX 1.5 and scaleY 0.75. With aspectRatio 1, scaleX is lowered to 0.75, so
            // the text shrinks evenly to fit the height.
            SizeF textSize = g.MeasureString(text, font);
            float scaleX = rect.Width / textSize.Width;
            float scaleY = rect.Height / textSize.Height;
            if (scaleX > scaleY * aspectRatio)
                scaleX = scaleY * aspectRatio;
            else
                scaleY = scaleX / aspectRatio;

            // The two middle translations cancel each other. The net effect is scaling by (scaleX,
            // scaleY) about the rect's top-left corner, so a point at (Left, Top) stays in place.
            g.TranslateTransform(rect.Left, rect.Top);
            g.TranslateTransform(-rect.Width * scaleX * 0.5f, -rect.Height * scaleY * 0.5f);
            g.ScaleTransform(scaleX, scaleY);
            g.TranslateTransform(rect.Width * 0.5f, rect.Height * 0.5f);
            g.TranslateTransform(-rect.Left, -rect.Top);

            // Enlarges rect in the scaled coordinates so that, after the transform, it covers
            // exactly the original rect. In the example, 60 x 15 becomes 80 x 20 before scaling.
            rect.Width = rect.Width / scaleX;
            rect.Height = rect.Height / scaleY;

            // GraphicsPath.AddString takes the em size in world units rather than points, so the
            // point size is converted using the vertical DPI. Example: 8 pt at 96 DPI gives 8 * 96
            // / 72 ≈ 10.67.
            float emSize = g.DpiY * font.Size / 72f;
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddString(text, font.FontFamily, (int)font.Style, emSize, rect, sf);
                RectangleF bounds = path.GetBounds();
                // The background box hugs the actual glyph outline, clipped to the layout rect,
                // and is padded by 2 units on each side. The path is then filled over the box so
                // the text is not hidden.
                bounds.Intersect(rect);
                bounds.Inflate(2, 2);
                g.FillRectangle(brushB, bounds);
                g.FillPath(brushF, path);
            }

            g.Restore(gs);
        }

        #endregion


        #region Method private

        /// <summary>
        /// Draws every block's connector polylines, then the main image and one image per module.
        /// Smoothing is turned off here and restored at the end, so lines and images come out
        /// crisp.
        /// </summary>
        void DrawImage(Graphics g)
        {
            GraphicsState gs = g.Save();
            g.SmoothingMode = SmoothingMode.None;

            // All lines are drawn before any body image, so module images cover the line ends
            // where they meet.
            for (int i = 0; i < _listBlock.Count; i++)
            {
                var item = _listBlock[i];

                foreach (var l in item.Line)
                {
                    foreach (PointF[] p in l.Points)
                    {
                        g.DrawLines(l.Pen, p);
                    }
                }
            }

            try
            {
                // When Data is not assigned, only the connector lines appear: no main image and no
                // module bodies.
                if (Data.Assign)
                {
                    g.DrawImage(_imgMain, _rectMain);
                    foreach (BlockData item in _listBlock)
                    {
                        // A module whose body is Deleted always gets the disconnected image,
                        // whatever its type.
                        Image img = _imgDisconn;
                        if (item.ModuleInfo.Body != ShapeBody.Deleted)
                        {
                            switch (item.ModuleInfo.Type)
                            {
                                // Several module types share one image; CMZ3P uses the CM3P
                                // picture, and CMZ1P the CM1P picture. Types not listed fall to
                                // the generic connected image.
                                case ShapeModuleType.CM3P:
                                case ShapeModuleType.CMZ3P:
                                    img = _imgCm3P;
                                    break;
                                case ShapeModuleType.CM1P:
                                case ShapeModuleType.CMZ1P:
                                    img = _imgCm1P;
                                    break;
                                case ShapeModuleType.CM1P3F:
                                    img = _imgCms1P;
                                    break;
                                case ShapeModuleType.CM3P4W:
                                    img = _imgCms3P;
                                    break;
                                case ShapeModuleType.CMD1P:
                                    img = _imgCmd1P;
                                    break;
                                case ShapeModuleType.TEMP:
                                    img = _imgTemp;
                                    break;
                                case ShapeModuleType.DCM:
                                    img = _imgDcm;
                                    break;
                                case ShapeModuleType.GW:
                                    img = _imgGw;
                                    break;
                                default:
                                    img = _imgDefault;
                                    break;
                            }

                        }
                        g.DrawImage(img, item.BodyRect);
                    }
                }
            }
            catch
            {
                // If any image drawing throws, the body pass stops and a dashed outline of the
                // main rectangle is drawn instead. The lines already drawn stay on screen.
                using (Pen penDash = new Pen(SystemColors.ScrollBar))
                {
                    penDash.DashStyle = DashStyle.Custom;
                    penDash.DashPattern = new float[] { 3, 2 };
                    g.DrawRectangle(penDash, Rectangle.Round(_rectMain));
                }

            }
            g.Restore(gs);

        }

        /// <summary>
        /// Draws the end-point image at the left and right mark rectangles held by
        /// ModuleChainPositionMaker, but only for the sides whose flag is set at that time.
        /// </summary>
        void DrawEndMark(Graphics g)
        {
            GraphicsState gs = g.Save();
            g.SmoothingMode = SmoothingMode.None;

            if (ModuleChainPositionMaker.IsValidLeftBrokenMark)
            {
                g.DrawImage(_imgEndPoint, ModuleChainPositionMaker.LeftBrokenMark);
            }
            if (ModuleChainPositionMaker.IsValidRightBrokenMark)
            {
                g.DrawImage(_imgEndPoint, ModuleChainPositionMaker.RightBrokenMark);
            }

            g.Restore(gs);


        }

        /// <summary>
        /// Writes each block's ID and label and adds state badges near the block's top corners.
        /// Fonts, brushes and formats are created and disposed once per call and shared by all
        /// blocks.
        /// </summary>
        void DrawInfo(Graphics g)
        {
            Size stateSize = new Size(18, 18);

            using (Font fontMain = new Font("Segoe UI", 14, FontStyle.Bold))
            using (Font fontEx = new Font("Segoe UI", 10, FontStyle.Bold))
            using (Font fontSmall = new Font("Segoe UI", 8, FontStyle.Regular))
            using (SolidBrush brushWhite = new SolidBrush(Color.White))
            using (SolidBrush brushGray = new SolidBrush(Color.FromArgb(165, 165, 165)))
            using (StringFormat sfCenterCenter = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
            using (StringFormat sfCenterNarrow = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near })
            using (SolidBrush brushGoldenYellow = new SolidBrush(Color.FromArgb(255, 170, 0)))
            using (SolidBrush brushGreen = new SolidBrush(Color.FromArgb(0, 216, 50)))
            using (SolidBrush brushBlack = new SolidBrush(Color.Black))
            {



                foreach (BlockData item in _listBlock)
                {
                    RectangleF rect = item.BodyRect;
                    // rm is the middle three-fifths of the body and holds the ID; rb is a 15-high
                    // strip starting just above the bottom edge in the right half. Example: a body
                    // at (100,100) sized 40 x 50 gives rm (100,110,40,30) and rb (122,149,40,15).
                    RectangleF rm = new RectangleF(rect.X, rect.Top + rect.Height / 5f, rect.Width, 3 * rect.Height / 5f);
                    RectangleF rb = new RectangleF(rect.X + rect.Width / 2f + 2, rect.Bottom - 1, rect.Width, 15);
                    // A module that is not disconnected shows its current ID padded to two digits,
                    // so 7 becomes "07". Its label is the description, or the type name when the
                    // description is empty.
                    if (item.ModuleInfo.Connect != ShapeConnect.Disconnected)
                    {
                        UserShapeEx.DrawString(g, string.Format("{0:D2}", item.ModuleInfo.CurrentID), fontMain, brushWhite, rm, sfCenterCenter);

                        var s = string.IsNullOrEmpty(item.ModuleInfo.Description) ? item.ModuleInfo.Type.ToString() : item.ModuleInfo.Description;
                        // Types listed in _moduleUnderLine get their label on a golden-yellow box
                        // drawn by DrawStringBox with aspect ratio 1. All other types get plain
                        // text.
                        if (_moduleUnderLine.Contains(item.ModuleInfo.Type))
                            DrawStringBox(g, s, fontSmall, brushBlack, brushGoldenYellow, rb, sfCenterNarrow, 1);
                        else
                            UserShapeEx.DrawString(g, s, fontSmall, brushBlack, rb, sfCenterNarrow);
                    }
                    else
                    {
                        // A disconnected module shows its previous ID in gray and has no label.
                        UserShapeEx.DrawString(g, string.Format("{0:D2}", item.ModuleInfo.PreviousID), fontMain, brushGray, rm, sfCenterCenter);
                    }

                    var rectChange = new RectangleF(rect.Right - stateSize.Width, rect.Top - stateSize.Height / 2f, stateSize.Width, stateSize.Height);
                    // The height uses integer arithmetic: 18 / 9 * 5 = 10. The ID text box is 10
                    // high, starting 4 below the top of the 18 x 18 badge.
                    var rectChangeId = new RectangleF(rect.Right - stateSize.Width, rect.Top - stateSize.Height / 2f + 4, stateSize.Width, stateSize.Height / 9 * 5);

                    if (item.ModuleInfo.Connect == ShapeConnect.Conflict)
                    {
                        var rectConflict = new RectangleF(rect.Left, rect.Top - stateSize.Height / 2f, stateSize.Width, stateSize.Height);
                        g.DrawImage(_imgConflict, rectConflict);
                    }
                    // A green circle with the previous ID marks changed or conflicting modules,
                    // unless PreviousID is 0xFF. Only when that test fails does an Added body get
                    // the "new" image in the same top-right spot.
                    if (item.ModuleInfo.PreviousID != 0xFF && (item.ModuleInfo.Body == ShapeBody.Changed || item.ModuleInfo.Connect == ShapeConnect.Conflict))
                    {
                        g.FillEllipse(brushGreen, rectChange);
                        UserShapeEx.DrawString(g, string.Format("{0:D2}", item.ModuleInfo.PreviousID), fontEx, brushWhite, rectChangeId, sfCenterCenter);
                    }
                    else if (item.ModuleInfo.Body == ShapeBody.Added)
                    {
                        g.DrawImage(_imgNew, rectChange);
                    }

                }
            }
        }

        /// <summary>
        /// Draws the legend below the main image: a title and state for each group, plus connected,
        /// disconnected and conflict counts per cell. Nothing is drawn unless Data is present and
        /// assigned.
        /// </summary>
        void DrawLegend(Graphics g)
        {
            if (Data == null) return;
            if (!Data.Assign) return;

            string EMPTY_COUNT = "-";

            // The legend origin is set to 52 left of the main image's horizontal center and 20
            // below its bottom. It is stored before any legend rectangle is read in this method.
            float x = _rectMain.X + _rectMain.Width / 2 - 52;
            float y = _rectMain.Bottom + 20;
            ModuleChainPositionMaker.LegendOffset = new PointF(x, y);

            // Writes one count cell. Zero shows "-" in the given font; any other count is written
            // in a new bold copy of that font.
            Action<Graphics, int, Font, SolidBrush, ShapeConnect, RectangleF, StringFormat, bool, bool> action = (gs, count, font, brush, shape, rect, format, allowNarrowSetWidth, userGraphicPath) =>
            {

                string s = count == 0 ? EMPTY_COUNT : count.ToString();
                Font f = count == 0 ? font : new Font(font, FontStyle.Bold);
                // Connected counts, passed as Unique, are always black. Disconnected and conflict
                // counts turn red when non-zero. The color is set on the brush that is passed in,
                // so it persists after the call.
                if (shape == ShapeConnect.Unique)
                {
                    brush.Color = Color.Black;
                }
                else
                {
                    brush.Color = count != 0? Color.Red : Color.Black;
                }
                UserShapeEx.DrawString(gs, s, f, brush, rect, format, allowNarrowSetWidth, userGraphicPath);
            };



            using (Font fontId = new Font("Segoe UI", 14, FontStyle.Regular))
            using (Font fontTitle = new Font("Segoe UI", 9, FontStyle.Regular))
            using (SolidBrush brushState = new SolidBrush(SystemColors.GradientInactiveCaption))
            using (SolidBrush brushBlack = new SolidBrush(Color.Black))
            using (StringFormat sfBaseNear = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near })
            using (StringFormat sfCenterCenter = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
            {


                // When flipped, the two title slots swap labels. The counts underneath still come
                // from Group1 and Group2 in their usual places.
                UserShapeEx.DrawString(g, _flipped ? "Group 2" : "Group 1", fontTitle, brushBlack, ModuleChainPositionMaker.LegendGroup1Title, sfCenterCenter);
                UserShapeEx.DrawString(g, _flipped ? "Group 1" : "Group 2", fontTitle, brushBlack, ModuleChainPositionMaker.LegendGroup2Title, sfCenterCenter);

                UserShapeEx.DrawString(g, "Connect", fontTitle, brushBlack, ModuleChainPositionMaker.LegendConnectTitle, sfBaseNear);
                UserShapeEx.DrawString(g, "Disconnect", fontTitle, brushBlack, ModuleChainPositionMaker.LegendDisconnectTitle, sfBaseNear);
                UserShapeEx.DrawString(g, "Conflict", fontTitle, brushBlack, ModuleChainPositionMaker.LegendConflictTitle, sfBaseNear);



                g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup1State);
                g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup2State);


                if (Data == null)
                {
                    g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup1Connect);
                    g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup1Disconnect);
                    g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup1Conflict);
                    g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup2Connect);
                    g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup2Disconnect);
                    g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup2Conflict);

                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontTitle, brushBlack, ModuleChainPositionMaker.LegendGroup1State, sfCenterCenter);
                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontTitle, brushBlack, ModuleChainPositionMaker.LegendGroup2State, sfCenterCenter);

                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontId, brushBlack, ModuleChainPositionMaker.LegendGroup1Connect, sfCenterCenter);
                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontId, brushBlack, ModuleChainPositionMaker.LegendGroup1Disconnect, sfCenterCenter);
                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontId, brushBlack, ModuleChainPositionMaker.LegendGroup1Conflict, sfCenterCenter);
                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontId, brushBlack, ModuleChainPositionMaker.LegendGroup2Connect, sfCenterCenter);
                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontId, brushBlack, ModuleChainPositionMaker.LegendGroup2Disconnect, sfCenterCenter);
                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontId, brushBlack, ModuleChainPositionMaker.LegendGroup2Conflict, sfCenterCenter);
                    return;
                }

                #region Group1

                // An invalid group shows "-" for its state and all three counts on a filled
                // background.
                if (!Data.Group1.IsValid)
                {
                    g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup1Connect);
                    g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup1Disconnect);
                    g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup1Conflict);

                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontTitle, brushBlack, ModuleChainPositionMaker.LegendGroup1State, sfCenterCenter);
                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontId, brushBlack, ModuleChainPositionMaker.LegendGroup1Connect, sfCenterCenter);
                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontId, brushBlack, ModuleChainPositionMaker.LegendGroup1Disconnect, sfCenterCenter);
                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontId, brushBlack, ModuleChainPositionMaker.LegendGroup1Conflict, sfCenterCenter);

                }
                else
                {
                    // A ring fills one row of cells, counted from PortA only.
                    if (Data.Group1.ChainState == ShapeRing.Ring)
                    {
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup1Connect);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup1Disconnect);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup1Conflict);

                        UserShapeEx.DrawString(g, (Data.Group1.ChainState.ToDisplayString()), fontTitle, brushBlack, ModuleChainPositionMaker.LegendGroup1State, sfCenterCenter);

                        var listGroup1 = Data.Group1.PortA.Modules.Take((int)Data.Group1.PortA.ModuleCount).ToList();
                        // Conflicting modules are counted as connected too, since only
                        // Disconnected is excluded. Example: Connected, Conflict and Disconnected
                        // give counts 2, 1 and 1.
                        int countConnectedGroup1 = listGroup1.Count(f => f.Connect != ShapeConnect.Disconnected);
                        int countDisconnectedGroup1 = listGroup1.Count(f => f.Connect == ShapeConnect.Disconnected);
                        int countConflictGroup1 = listGroup1.Count(f => f.Connect == ShapeConnect.Conflict);

                        action(g, countConnectedGroup1, fontId, brushBlack, ShapeConnect.Unique, ModuleChainPositionMaker.LegendGroup1Connect, sfCenterCenter, true, true);
                        action(g, countDisconnectedGroup1, fontId, brushBlack, ShapeConnect.Disconnected, ModuleChainPositionMaker.LegendGroup1Disconnect, sfCenterCenter, true, true);
                        action(g, countConflictGroup1, fontId, brushBlack, ShapeConnect.Conflict, ModuleChainPositionMaker.LegendGroup1Conflict, sfCenterCenter, true, true);

                    }
                    else
                    {
                        // A chain that is not a ring fills two rows of cells, the first from PortA
                        // and the second from PortB, each trimmed to its ModuleCount.
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendRJ1Connect);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendRJ1Disconnect);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendRJ1Conflict);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendRJ2Connect);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendRJ2Disconnect);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendRJ2Conflict);

                        UserShapeEx.DrawString(g, string.Format ("{0}", Data.Group1.ChainState.ToDisplayString()), fontTitle, brushBlack, ModuleChainPositionMaker.LegendGroup1State, sfCenterCenter);

                        var listGroup1 = Data.Group1.PortA.Modules.Take((int)Data.Group1.PortA.ModuleCount).ToList();
                        var listGroup2 = Data.Group1.PortB.Modules.Take((int)Data.Group1.PortB.ModuleCount).ToList();

                        int countConnectedGroup1 = listGroup1.Count(f => f.Connect != ShapeConnect.Disconnected);
                        int countDisconnectedGroup1 = listGroup1.Count(f => f.Connect == ShapeConnect.Disconnected);
                        int countConflictGroup1 = listGroup1.Count(f => f.Connect == ShapeConnect.Conflict);

                        int countConnectedGroup2 = listGroup2.Count(f => f.Connect != ShapeConnect.Disconnected);
                        int countDisconnectedGroup2 = listGroup2.Count(f => f.Connect == ShapeConnect.Disconnected);
                        int countConflictGroup2 = listGroup2.Count(f => f.Connect == ShapeConnect.Conflict);

                        action(g, countConnectedGroup1, fontId, brushBlack, ShapeConnect.Unique, ModuleChainPositionMaker.LegendRJ1Connect, sfCenterCenter, true, true);
                        action(g, countDisconnectedGroup1, fontId, brushBlack, ShapeConnect.Disconnected, ModuleChainPositionMaker.LegendRJ1Disconnect, sfCenterCenter, true, true);
                        action(g, countConflictGroup1, fontId, brushBlack, ShapeConnect.Conflict, ModuleChainPositionMaker.LegendRJ1Conflict, sfCenterCenter, true, true);

                        action(g, countConnectedGroup2, fontId, brushBlack, ShapeConnect.Unique, ModuleChainPositionMaker.LegendRJ2Connect, sfCenterCenter, true, true);
                        action(g, countDisconnectedGroup2, fontId, brushBlack, ShapeConnect.Disconnected, ModuleChainPositionMaker.LegendRJ2Disconnect, sfCenterCenter, true, true);
                        action(g, countConflictGroup2, fontId, brushBlack, ShapeConnect.Conflict, ModuleChainPositionMaker.LegendRJ2Conflict, sfCenterCenter, true, true);
                    }
                    // The count action may have left the shared black brush red. It is reset here
                    // so Group2's placeholder and title text come out black.
                    brushBlack.Color = Color.Black;
                }

                #endregion


                #region Group2

                // Same layout as Group1, using the Group2 cell rectangles. The non-ring case uses
                // the RJ3 and RJ4 cells.
                if (!Data.Group2.IsValid)
                {
                    g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup2Connect);
                    g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup2Disconnect);
                    g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup2Conflict);

                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontTitle, brushBlack, ModuleChainPositionMaker.LegendGroup2State, sfCenterCenter);
                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontId, brushBlack, ModuleChainPositionMaker.LegendGroup2Connect, sfCenterCenter);
                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontId, brushBlack, ModuleChainPositionMaker.LegendGroup2Disconnect, sfCenterCenter);
                    UserShapeEx.DrawString(g, EMPTY_COUNT, fontId, brushBlack, ModuleChainPositionMaker.LegendGroup2Conflict, sfCenterCenter);

                }
                else
                {
                    if (Data.Group2.ChainState == ShapeRing.Ring)
                    {
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup2Connect);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup2Disconnect);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendGroup2Conflict);

                        UserShapeEx.DrawString(g, string.Format("{0}", Data.Group2.ChainState.ToDisplayString()), fontTitle, brushBlack, ModuleChainPositionMaker.LegendGroup2State, sfCenterCenter);

                        var listGroup2 = Data.Group2.PortA.Modules.Take((int)Data.Group2.PortA.ModuleCount).ToList();
                        int countConnectedGroup2 = listGroup2.Count(f => f.Connect != ShapeConnect.Disconnected);
                        int countDisconnectedGroup2 = listGroup2.Count(f => f.Connect == ShapeConnect.Disconnected);
                        int countConflictGroup2 = listGroup2.Count(f => f.Connect == ShapeConnect.Conflict);

                        action(g, countConnectedGroup2, fontId, brushBlack, ShapeConnect.Unique, ModuleChainPositionMaker.LegendGroup2Connect, sfCenterCenter, true, true);
                        action(g, countDisconnectedGroup2, fontId, brushBlack, ShapeConnect.Disconnected, ModuleChainPositionMaker.LegendGroup2Disconnect, sfCenterCenter, true, true);
                        action(g, countConflictGroup2, fontId, brushBlack, ShapeConnect.Conflict, ModuleChainPositionMaker.LegendGroup2Conflict, sfCenterCenter, true, true);

                    }
                    else
                    {
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendRJ3Connect);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendRJ3Disconnect);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendRJ3Conflict);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendRJ4Connect);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendRJ4Disconnect);
                        g.FillRectangle(brushState, ModuleChainPositionMaker.LegendRJ4Conflict);

                        UserShapeEx.DrawString(g, Data.Group2.ChainState.ToDisplayString(), fontTitle, brushBlack, ModuleChainPositionMaker.LegendGroup2State, sfCenterCenter);

                        var listPortA = Data.Group2.PortA.Modules.Take((int)Data.Group2.PortA.ModuleCount).ToList();
                        var listPortB = Data.Group2.PortB.Modules.Take((int)Data.Group2.PortB.ModuleCount).ToList();

                        int countConnectedPortA = listPortA.Count(f => f.Connect != ShapeConnect.Disconnected);
                        int countDisconnectedPortA = listPortA.Count(f => f.Connect == ShapeConnect.Disconnected);
                        int countConflictPortA = listPortA.Count(f => f.Connect == ShapeConnect.Conflict);

                        int countConnectedPortB = listPortB.Count(f => f.Connect != ShapeConnect.Disconnected);
                        int countDisconnectedPortB = listPortB.Count(f => f.Connect == ShapeConnect.Disconnected);
                        int countConflictPortB = listPortB.Count(f => f.Connect == ShapeConnect.Conflict);

                        action(g, countConnectedPortA, fontId, brushBlack, ShapeConnect.Unique, ModuleChainPositionMaker.LegendRJ3Connect, sfCenterCenter, true, true);
                        action(g, countDisconnectedPortA, fontId, brushBlack, ShapeConnect.Disconnected, ModuleChainPositionMaker.LegendRJ3Disconnect, sfCenterCenter, true, true);
                        action(g, countConflictPortA, fontId, brushBlack, ShapeConnect.Conflict, ModuleChainPositionMaker.LegendRJ3Conflict, sfCenterCenter, true, true);

                        action(g, countConnectedPortB, fontId, brushBlack, ShapeConnect.Unique, ModuleChainPositionMaker.LegendRJ4Connect, sfCenterCenter, true, true);
                        action(g, countDisconnectedPortB, fontId, brushBlack, ShapeConnect.Disconnected, ModuleChainPositionMaker.LegendRJ4Disconnect, sfCenterCenter, true, true);
                        action(g, countConflictPortB, fontId, brushBlack, ShapeConnect.Conflict, ModuleChainPositionMaker.LegendRJ4Conflict, sfCenterCenter, true, true);
                    }
                }

                #endregion
            }
        }

        #endregion


        #region Nested class

        /// <summary>
        /// Holds one module's drawing data for a single layout pass: the module, its body
        /// rectangle, and its connector line segments.
        /// </summary>
        class BlockData
        {
            public StuffModuleChainShape ModuleInfo
            {
                get;
                set;
            }

            public RectangleF BodyRect
            {
                get;
                set;
            }

            public List<PointF[]> LinePoints
            {
                get;
                set;
            }

            /// <summary>
            /// Each entry carries a pen and one or more polylines. DrawImage draws every polyline
            /// with that entry's pen.
            /// </summary>
            public List<LineInfo> Line
            {
                get;
                set;
            }
        }

        #endregion
    }
}
