/*
 * Binds WinForms controls to XObject data sources through Binding objects whose property names are
 * taken from lambda expressions, and shows an owner-drawn "Value Range" tooltip beside a focused
 * control. The binding helpers turn each expression into a dotted path with GetPropertyName,
 * replace or keep an existing binding on the same property, and attach Format/Parse handlers.
 * Those handlers convert through an IParseProvider, or through the system TypeConverter chosen by
 * the runtime type of the XObject's Parameter. Most helpers also record an alias, a display index
 * and a reference control on the XObject. There is one shared ToolTip: ShowTooltip measures the
 * text, picks a side of the control that fits on screen and stores the size and note in static
 * fields, which the Popup and Draw handlers read while the tip opens; HideToolTip clears them.
 * DataGridView helpers color XObject cells, send typed text through the XObject's converter, and
 * under Mono raise CellParsing themselves.
 */
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Parsers;
using LanvoNix.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Reflection;

namespace LanvoNix.View
{
    /// <summary>
    /// All tooltip state below is static, so only one range tooltip exists per process, and showing
    /// it for one control moves it away from any other.
    /// </summary>
    public static class BizBinding
    {
        /// <summary>
        /// Pixel layout shared by ShowTooltip, which measures, and _ttRange_Draw, which paints: the
        /// icon square is 20 px and also sets the width of the left column, and Margin insets both
        /// the icon and the text.
        /// </summary>
        private const int ThicknessIcon = 20;
        private const int Margin = 3;
        private const int Padding = 1;
        private const int DistanceX = 0;
        private const int DistanceY = 15;
        /// <summary>
        /// Measuring and drawing create fonts from these same values; if the two places differed,
        /// text would be measured at one size and drawn at another and could be clipped.
        /// </summary>
        private const string FontName = "Segoe UI";
        private const float FontSize = 9f;
        private readonly static Color ColorBack = Color.White;
        private readonly static Color ColorFore = Color.DimGray;
        private readonly static Color ColorNote = Color.Maroon;

        /// <summary>
        /// Created and wired to the Popup and Draw handlers in the static constructor.
        /// </summary>
        private static ToolTip _ttRange = null;
        /// <summary>
        /// Non-null only while a range tooltip is shown; HideToolTip hides on this control and then
        /// clears it.
        /// </summary>
        private static Control _lastFocus = null;
        /// <summary>
        /// Set by ShowTooltip before Show and applied in _ttRange_Popup, because with OwnerDraw the
        /// ToolTip does not size itself for the custom layout.
        /// </summary>
        private static Size _lastSize = new Size();
        /// <summary>
        /// Annotation text from an IParseAnnotation range, drawn as the note in the tooltip's
        /// bottom right corner.
        /// </summary>
        private static string _lastNote = null;
        /// <summary>
        /// Guards the three _last fields, which ShowTooltip and HideToolTip write together.
        /// </summary>
        private static object _syncObject = null;


        /// <summary>
        /// Resolves both expressions to property paths and hands off to _AddBindingsAlter. For
        /// example, c =&gt; c.Text gives "Text" and x =&gt; x.Parameter gives "Parameter".
        /// </summary>
        internal static void AddBindingsAlter<T>(
            this T it, XObject dataSource,
            Expression<Func<T, object>> getPropertyName,
            Expression<Func<XObject, object>> getDataMember,
            IParseProvider converter = null,
            bool useLink = false, string alias = null, int displayIndex = -1, bool useTooltip = false) where T : Control
        {

            string dataMember = getDataMember.GetPropertyName();
            string propertyName = getPropertyName.GetPropertyName();
            _AddBindingsAlter(it, propertyName, dataSource, dataMember, converter, useLink, alias, displayIndex, useTooltip);
        }

        /// <summary>
        /// Replaces any binding already on propertyName with one to dataMember. Converter handlers
        /// are attached only when the member is Parameter; other members are bound with no Format
        /// or Parse handlers.
        /// </summary>
        private static void _AddBindingsAlter(
            this Control it, string propertyName, XObject dataSource, string dataMember,
            IParseProvider converter = null, 
            bool useLink = false, string alias = null, int displayIndex = -1, bool useTooltip = false)
        {
            // ControlBindingsCollection.Add throws when a property is already bound, so the old
            // binding is removed first; the newest call wins.
            if (it.DataBindings[propertyName] != null)
                it.DataBindings.Remove(it.DataBindings[propertyName]);

            Binding newBinding = new Binding(propertyName, dataSource, dataMember);

            Expression<Func<XObject, object>> expParameter = x => x.Parameter;
            // GetPropertyName on x => x.Parameter yields "Parameter", so this test keeps working
            // if that property is renamed through refactoring.
            if (dataMember == GetPropertyName(expParameter)) {
                if (converter != null)
                    dataSource.Converter = converter;

                // The converter is read from dataSource after the optional replacement and
                // captured now: setting dataSource.Converter later does not change the handlers of
                // this binding.
                LinkEvents(newBinding, dataSource.Converter);
            }

            // The Enter handler looks up the binding only when focus arrives, so it does not
            // matter that the binding is added a few lines further down.
            if (useTooltip)
                it.ShowToolTipWithRange(propertyName);

            if (useLink && dataSource != null)
                dataSource.ReferenceControl = it;

            // The first alias given is kept; later calls cannot overwrite it.
            if (dataSource.Alias == null && alias != null)
                dataSource.Alias = alias;

            // Unlike the alias, DisplayIndex is overwritten on every call, including with the
            // default -1.
            dataSource.DisplayIndex = displayIndex;
            it.DataBindings.Add(newBinding);
            
        }

        /// <summary>
        /// Binds each pair in list on it to dataSource, replacing earlier bindings on the same
        /// property. A null or empty list returns before anything is touched, so the reference
        /// control, alias and display index stay as they were.
        /// </summary>
        internal static void AddBindings<T>(this T it, 
            XObject dataSource,
            List<ExpressionPair<T>> list,
            IParseProvider paramConverter = null,
            bool isReferenceControl = false, string alias = null, int displayIndex = -1) where T : Control
        {
            if (list == null || list.Count <= 0)
                return;

            foreach (ExpressionPair<T> item in list) {

                string dataMember = item.DataMember.GetPropertyName();
                string propertyName = item.PropertyName.GetPropertyName();

                if (it.DataBindings[propertyName] != null)
                    it.DataBindings.Remove(it.DataBindings[propertyName]);

                Binding newBinding = new Binding(propertyName, dataSource, dataMember);

                // With paramConverter null, the converter already held by dataSource is used; if
                // that is null too, Format passes values through and Parse falls back to a
                // TypeConverter.
                if (item.IsConvertible) {
                    if (paramConverter != null)
                        dataSource.Converter = paramConverter;

                    LinkEvents(newBinding, dataSource.Converter);
                }

                // Each call subscribes another Enter/Leave pair on the control.
                if (item.UseTooltip)
                    it.ShowToolTipWithRange(item.PropertyName);

                it.DataBindings.Add(newBinding);
            }

            if (isReferenceControl && dataSource != null)
                dataSource.ReferenceControl = it;

            if (dataSource.Alias == null && alias != null)
                dataSource.Alias = alias;

            dataSource.DisplayIndex = displayIndex;
        }
        /// <summary>
        /// Same loop as the overload above, but it sets no reference control and takes the display
        /// index from the control's tab order.
        /// </summary>
        internal static void AddBindings<T>(this T it,
            XObject dataSource,
            List<ExpressionPair<T>> list,
            IParseProvider paramConverter, string alias) where T : Control
        {
            if (list == null || list.Count <= 0)
                return;

            foreach (ExpressionPair<T> item in list) {

                string dataMember = item.DataMember.GetPropertyName();
                string propertyName = item.PropertyName.GetPropertyName();

                if (it.DataBindings[propertyName] != null)
                    it.DataBindings.Remove(it.DataBindings[propertyName]);

                Binding newBinding = new Binding(propertyName, dataSource, dataMember);

                if (item.IsConvertible) {
                    if (paramConverter != null)
                        dataSource.Converter = paramConverter;

                    LinkEvents(newBinding, dataSource.Converter);
                }

                if (item.UseTooltip)
                    it.ShowToolTipWithRange(item.PropertyName);

                it.DataBindings.Add(newBinding);
            }

            if (dataSource.Alias == null && alias != null)
                dataSource.Alias = alias;

            // For example, a control with TabIndex 4 gives the XObject DisplayIndex 4.
            dataSource.DisplayIndex = it.TabIndex;
        }


        /// <summary>
        /// Binds with the given converter directly. Unlike the other helpers it leaves
        /// dataSource.Converter, Alias and DisplayIndex as they are, and it attaches the handlers
        /// even when converter is null, so Parse still converts by Parameter type.
        /// </summary>
        internal static void AddBinding2<T>(this T it, 
            XObject dataSource,
            Expression<Func<T, object>> getPropertyName,
            Expression<Func<XObject, object>> getDataMember,
            IParseProvider converter = null) where T : Control
        {
            string dataMember = getDataMember.GetPropertyName();
            string propertyName = getPropertyName.GetPropertyName();

            if (it.DataBindings[propertyName] != null)
                it.DataBindings.Remove(it.DataBindings[propertyName]);

            Binding newBinding = new Binding(propertyName, dataSource, dataMember);
            LinkEvents(newBinding, converter);  

            it.DataBindings.Add(newBinding);
        }




        /// <summary>
        /// Runs once, before the class is first used, so _ttRange and _syncObject exist before any
        /// show or hide.
        /// </summary>
        static BizBinding()
        {
            _ttRange = new ToolTip();
            // 500000 ms is about 8.3 minutes, so the tip stays until Leave, scrolling or a new
            // show hides it.
            _ttRange.AutoPopDelay = 500000;
            _ttRange.InitialDelay = (int)TimeSpan.FromMilliseconds(500).TotalMilliseconds;
            _ttRange.ReshowDelay = (int)TimeSpan.FromMilliseconds(500).TotalMilliseconds;
            _ttRange.ShowAlways = true;
            _ttRange.ToolTipIcon = ToolTipIcon.Info;
            _ttRange.ToolTipTitle = "Value Range";
            _ttRange.UseFading = false;
            _ttRange.UseAnimation = false;
            // With OwnerDraw set, _ttRange_Popup decides the size and _ttRange_Draw paints
            // everything, including the title and icon; the title and icon properties only supply
            // the text that is drawn.
            _ttRange.OwnerDraw = true;
            _ttRange.Popup += _ttRange_Popup;
            _ttRange.Draw += _ttRange_Draw;

            _lastFocus = null;
            _syncObject = new object();
        }

        /// <summary>
        /// Replaces the size the ToolTip would compute from its own font with the one ShowTooltip
        /// measured for this layout.
        /// </summary>
        private static void _ttRange_Popup(object sender, PopupEventArgs e)
        {
            e.ToolTipSize = _lastSize;
        }

        /// <summary>
        /// Paints a white box with a border, an info icon at the top left, the bold title to the
        /// right of it, the message right-aligned below the title and an optional maroon note in
        /// the bottom right.
        /// </summary>
        private static void _ttRange_Draw(object sender, DrawToolTipEventArgs e)
        {
            Rectangle iconArea = e.Bounds;
            iconArea.X += Margin;
            iconArea.Y += Margin;
            iconArea.Width = ThicknessIcon;
            iconArea.Height = ThicknessIcon;

            Bitmap imgInfo = Resources._Tooltip;

            // Centers the bitmap in the icon square. For example, a 16 px bitmap gives diffWidth
            // 4, and Inflate(-2, -2) turns 20x20 into 16x16 moved 2 px in. The width difference is
            // used for both axes.
            int diffWidth = iconArea.Width - imgInfo.Width;
            iconArea.Inflate(-diffWidth / 2, -diffWidth / 2);

            // Color.Empty is only a starting value; each fill and string below sets the color
            // first.
            using (SolidBrush brush = new SolidBrush(Color.Empty))
            using (StringFormat format = new StringFormat())
            using (Font fontTitle = new Font(FontName, FontSize, FontStyle.Bold))
            using (Font fontMsg = new Font(FontName, FontSize, FontStyle.Regular))
            using (Font fontNote = new Font(FontName, (float)(FontSize - 1), FontStyle.Regular)) {

                // Background
                brush.Color = ColorBack;
                e.Graphics.FillRectangle(brush, e.Bounds);
                e.DrawBorder();

                // Icon Info
                e.Graphics.DrawImage(imgInfo, iconArea);

                // Text area to the right of the icon. For example, bounds 200 px wide give X + 23
                // and width 200 - 26 = 174.
                Rectangle innerBound = e.Bounds;
                innerBound.X += (ThicknessIcon + Margin);
                innerBound.Y += Margin;
                innerBound.Width -= (ThicknessIcon + (Margin + Margin));
                innerBound.Height -= (Margin + Margin);
                
                // Measured inside the text area so that a wrapped title gets the height it is
                // drawn with.
                Size titleSize = e.Graphics.MeasureString(_ttRange.ToolTipTitle, fontTitle, innerBound.Size).ToSize();

                // Title
                Rectangle zoneTitle = innerBound;
                zoneTitle.Height = titleSize.Height;
                brush.Color = ColorFore;
                format.Alignment = StringAlignment.Near;
                e.Graphics.DrawString(_ttRange.ToolTipTitle, fontTitle, brush, zoneTitle, format);

                // Message
                Rectangle zoneMessage = innerBound;
                zoneMessage.Y += titleSize.Height;
                zoneMessage.Height -= titleSize.Height;
                // The message sits at the top right of the area below the title; the note reuses
                // the same area aligned to the bottom, and the note height counted in ShowTooltip
                // keeps the two apart.
                format.LineAlignment = StringAlignment.Near;
                format.Alignment = StringAlignment.Far;
                e.Graphics.DrawString(e.ToolTipText, fontMsg, brush, zoneMessage, format);

                // Note
                if (!string.IsNullOrWhiteSpace(_lastNote)) {
                    brush.Color = ColorNote;
                    format.LineAlignment = StringAlignment.Far;
                    e.Graphics.DrawString(_lastNote, fontNote, brush, zoneMessage, format);
                }
            }

        }

        /// <summary>
        /// Shows the tooltip for a caller-chosen area in ctrl's client coordinates, for example one
        /// cell of a grid. Empty or blank range text hides any tooltip that is showing.
        /// </summary>
        internal static void ShowToolTipWithRangeManual(
            Control ctrl, Rectangle area, IParseProviderRange range)
        {
            string message = range.GetTextRange();
            if (!string.IsNullOrWhiteSpace(message)) {
                // Show value range in tooltip
                ShowTooltip(ctrl, area, range, message); 
            } else {
                HideToolTip();
            }
        }

        internal static void ShowToolTipWithRange<T>(
            this T ctrl, Expression<Func<T, object>> getPropertyName) where T : Control
        {
            string propertyName = getPropertyName.GetPropertyName();
            ShowToolTipWithRange(ctrl, propertyName);
        }

        /// <summary>
        /// Subscribes Enter and Leave on ctrl. On Enter, the tooltip shows only when propertyName
        /// is bound to an XObject whose converter implements IParseProviderFull and gives non-blank
        /// range text; an empty text shows nothing and does not hide an earlier tip.
        /// </summary>
        internal static void ShowToolTipWithRange<T>(
            this T ctrl, 
            string propertyName) where T : Control
        {
            ctrl.Enter += (ss, ee) => {

                if (ctrl.DataBindings[propertyName] == null)
                    return;

                XObject xObjDataSource = ctrl.DataBindings[propertyName].DataSource as XObject;
                if (xObjDataSource == null)
                    return;

                IParseProviderFull parserFull = xObjDataSource.Converter as IParseProviderFull;
                if (parserFull == null)
                    return;

                string message = parserFull.GetTextRange();
                if (!string.IsNullOrWhiteSpace(message)) {
                    // The whole control, in its own client coordinates, is the area the tooltip is
                    // placed beside.
                    var area = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
                    ShowTooltip(ctrl, area, parserFull, message); // Show value range in tooltip
                }
            };
            ctrl.Leave += (ss, ee) => HideToolTip();
        }

        /// <summary>
        /// Measures the tooltip with the fonts Draw uses, chooses where it goes relative to area,
        /// stores the size and note for the Popup and Draw handlers, and shows it.
        /// </summary>
        private static void ShowTooltip(
            Control ctrl, Rectangle area, 
            IParseProviderRange range, string message)
        {
            // Only ranges that also implement IParseAnnotation add a note.
            string annotator = null;
            if (range is IParseAnnotation)
                annotator = (range as IParseAnnotation).Annotation;

            #region Compute the tooltip size

            Size tooltipSize = new Size();
            using (var graph = ctrl.CreateGraphics())
            using (var fontTitle = new Font(FontName, FontSize, FontStyle.Bold))
            using (var fontMsg = new Font(FontName, FontSize, FontStyle.Regular))
            using (var fontNote = new Font(FontName, (float)(FontSize - 1), FontStyle.Regular)) {

                Size szTitle = graph.MeasureString(_ttRange.ToolTipTitle, fontTitle).ToSize();
                Size szMsg = graph.MeasureString(message, fontMsg).ToSize();
                Size szNote = new Size();

                if (!string.IsNullOrWhiteSpace(annotator))
                    szNote = graph.MeasureString(annotator, fontNote).ToSize();

                // An absent note stays an empty Size, so it adds nothing to the width or the
                // height.
                Size[] coll = new Size[] { szTitle, szMsg, szNote };

                // Widest line plus two margins, padding and icon column. For example, a widest
                // line of 150 gives 150 + 6 + 1 + 20 = 177.
                tooltipSize.Width = coll.Max(f => f.Width) + (Margin + Margin)
                    + Padding + ThicknessIcon;

                // Lines are stacked, so heights are summed. For example, title 15, message 15 and
                // no note give 15 + 15 + 0 + 6 + 1 = 37.
                tooltipSize.Height = coll.Sum(f => f.Height) + (Margin + Margin) 
                    + Padding;
            }
            #endregion

            // The screen is chosen from the mouse position, not from where the control is.
            Rectangle desktop = Screen.FromPoint(Control.MousePosition).WorkingArea;
            Rectangle ctrlRect = ctrl.RectangleToScreen(area);

            // Each test compares the far edge of the area in screen coordinates, plus the tooltip
            // size, with the working area.
            bool ableRight = desktop.Right > ctrlRect.Right + tooltipSize.Width;
            bool ableBottom = desktop.Bottom > ctrlRect.Bottom + tooltipSize.Height;

            // x and y are relative to ctrl, as ToolTip.Show takes them. With room to the right and
            // below, the tip goes right of the area and 14 px below its top; with no room below it
            // ends 15 px above the area's bottom edge; with no room to the right it goes left of
            // the area. For example, a 100x20 area and a 177x37 tip with no room on either side
            // give x = -177 and y = 20 - 52 = -32.
            int x, y;
            if (ableRight && !ableBottom) {
                x = area.Right - Padding;
                y = area.Bottom - (tooltipSize.Height + DistanceY);

            } else if (!ableRight && !ableBottom) {
                x = area.Left - (tooltipSize.Width);
                y = area.Bottom - (tooltipSize.Height + DistanceY);

            } else if (!ableRight) {
                x = area.Left - (tooltipSize.Width);
                y = area.Top - Padding + DistanceY;

            } else {
                x = area.Right - Padding;
                y = area.Top - Padding + DistanceY;
            }

            // The fields are written before Show because Show raises Popup and Draw, which read
            // them.
            lock (_syncObject) {
                _lastFocus = ctrl;
                _lastSize = tooltipSize;
                _lastNote = annotator;
            }
            _ttRange.Show(message, ctrl, x, y);
        }

        /// <summary>
        /// Hides the range tooltip when the panel is wheeled or scrolled, so a tip placed beside a
        /// child that has moved is taken away rather than left behind.
        /// </summary>
        internal static void HideToolTipWithRange(this Panel ctrl)
        {
            ctrl.MouseWheel += (ss, ee) => HideToolTip();
            ctrl.Scroll += (ss, ee) => HideToolTip();
        }
        /// <summary>
        /// Does nothing if no tooltip is recorded as shown. Otherwise it hides the tip on the
        /// control it was shown for and resets the size and note.
        /// </summary>
        internal static void HideToolTip()
        {
            if (_lastFocus != null) {
                lock (_syncObject) { // Lock concurrent

                    _ttRange.Hide(_lastFocus);
                    _lastFocus = null;
                    _lastSize = new Size();
                    _lastNote = null;
                }
            }
        }


        /// <summary>
        /// Unlike the AddBindings helpers, this keeps an existing binding and returns, sets Alias
        /// even to null, and captures the converter argument itself rather than
        /// dataSource.Converter. Format converts every property, including SelectedValue, and does
        /// not replace DBNull.
        /// </summary>
        internal static void AddBindingWithEvents(
            this Control it, string propertyName,
            XObject dataSource, string dataMember,
            IParseProvider converter = null,
            bool useLink = false, string alias = null, int displayIndex = -1, bool useTooltip = false)
        {
            if (it.DataBindings[propertyName] != null)
                return;

            Binding newBinding = new Binding(propertyName, dataSource, dataMember);

            if (useTooltip)
                it.ShowToolTipWithRange(propertyName);

            newBinding.Format += (ss, ee) => {
                if (converter == null)
                    return;

                // With no converter the value is shown as the source gives it.
                ee.Value = converter.FormatHandler(ee.Value);
            };
            newBinding.Parse += (ss, ee) => {

                Binding theBinding = ss as Binding;
                if (theBinding == null)
                    return;

                XObject dataSrc = theBinding.DataSource as XObject;
                if (dataSrc == null)
                    return;

                // Parse follows the same rules as in LinkEvents: a null Parameter or value keeps
                // the old Parameter, a value of the Parameter's type passes unchanged, and DBNull
                // from conversion keeps the old value.
                if (dataSrc.Parameter == null || ee.Value == null) {
                    ee.Value = dataSrc.Parameter;
                    return;
                }
                Type typeParaMeter = dataSrc.Parameter.GetType();
                Type typeValue = ee.Value.GetType();

                if (typeValue == typeParaMeter)
                    return;

                object valParameter = DBNull.Value;

                if (converter != null) {
                    valParameter = converter.ParseHandler(ee.Value);

                } else if (typeParaMeter != typeof(DBNull)) {

                    // The converter is chosen by the Parameter's runtime type. For example, an int
                    // Parameter with text "12" gives 12.
                    TypeConverter sysConverter = TypeDescriptor.GetConverter(dataSrc.Parameter.GetType());
                    if (sysConverter != null) {

                        // Try cast the value, if it fails, return DBNull
                        var res = AResult.Try(() => sysConverter.ConvertFrom(ee.Value), false);
                        if (res.IsValid)
                            valParameter = res.Data;
                    }
                } else {
                    valParameter = ee.Value;
                }

                if (valParameter == DBNull.Value) {
                    ee.Value = dataSrc.Parameter;

                } else {
                    ee.Value = valParameter;
                }
            };

            if (converter != null)
                dataSource.Converter = converter;

            if (useLink && dataSource != null)
                dataSource.ReferenceControl = it;

            // Always assigned, so a null alias here clears one set by an earlier call.
            dataSource.Alias = alias;
            dataSource.DisplayIndex = displayIndex;
            it.DataBindings.Add(newBinding);
        }

        internal static void AddBindingWithEvents<T>(
            this T it,
            Expression<Func<T, object>> propExpr,
            XObject dataSource,
            Expression<Func<XObject, object>> dataExpr,
            IParseProvider converter = null,
            bool useLink = false, string alias = null, int displayIndex = -1, bool useTooltip = false) where T : Control
        {
            string propertyName = propExpr.GetPropertyName();
            string dataMember = dataExpr.GetPropertyName();

            AddBindingWithEvents(it, propertyName, dataSource, dataMember, converter, useLink, alias, displayIndex, useTooltip);
            
        }

        /// <summary>
        /// Builds a dotted property path from a lambda. Boxing a value-type property to object
        /// wraps the body in a Convert, which is unwrapped first. The chain is then walked from the
        /// outermost member inward, putting each name in front: x =&gt; x.Size.Width gives "Width"
        /// and then "Size.Width".
        /// </summary>
        internal static string GetPropertyName<TPropertySource>(this Expression<Func<TPropertySource, object>> expression)
        {
            LambdaExpression lambda = expression;
            MemberExpression memberExpression;
            if (lambda.Body is UnaryExpression) {
                var unaryExpression = lambda.Body as UnaryExpression;
                memberExpression = unaryExpression.Operand as MemberExpression;
            } else {
                memberExpression = lambda.Body as MemberExpression;
            }

            string propertyName = null;
            while (memberExpression != null) {

                PropertyInfo property = memberExpression.Member as PropertyInfo;
                // A field or any other non-property member ends the walk, keeping only the names
                // read so far; a body that is no member access at all gives null.
                if (property == null)
                    break;

                if (propertyName == null) propertyName = property.Name;
                else propertyName = string.Format("{0}.{1}", property.Name, propertyName);
                memberExpression = memberExpression.Expression as MemberExpression;
            }
            return propertyName;
        }


        /// <summary>
        /// A binding to any source type. It does no XObject bookkeeping, keeps an existing binding
        /// and returns, and adds Format and Parse handlers only when a converter is given, with no
        /// type fallback.
        /// </summary>
        internal static void AddBindingSimple<TCtrl, TSrc>(
            this TCtrl it,
            Expression<Func<TCtrl, object>> propExpr,
            TSrc dataSource,
            Expression<Func<TSrc, object>> dataExpr,
            IParseProvider converter = null) where TCtrl : Control
        {
            string propertyName = GetPropertyName(propExpr);
            string dataMember = GetPropertyName(dataExpr);

            if (it.DataBindings[propertyName] != null)
                return;

            Binding newBinding = new Binding(propertyName, dataSource, dataMember);

            if (converter != null) newBinding.Format += (ss, ee) => ee.Value = converter.FormatHandler(ee.Value);
            if (converter != null) newBinding.Parse += (ss, ee) => ee.Value = converter.ParseHandler(ee.Value);

            it.DataBindings.Add(newBinding);
        }

        /// <summary>
        /// Finds the first column whose DataPropertyName equals the expression's path. A null
        /// collection or expression, or no match, gives null.
        /// </summary>
        internal static DataGridViewColumn GetColumn<T>(
            this DataGridViewColumnCollection it,
            Expression<Func<T, object>> expr)
        {
            if (it == null)
                return null;
            if (expr == null)
                return null;

            string name = GetPropertyName(expr);
            return it
                .OfType<DataGridViewColumn>()
                .FirstOrDefault(f => f.DataPropertyName == name);
        }


        /// <summary>
        /// Binds one control property to dataSource.Parameter with conversion; the control becomes
        /// its own reference control and no alias is set. A null propertyName leaves the list
        /// empty, and the list overload then returns without changing anything.
        /// </summary>
        internal static void AddBindings<T>(this XObject dataSource, 
            Expression<Func<T, object>> propertyName, T ctrl,
            IParseProvider paramConverter = null) where T : Control
        {
            var list = new List<ExpressionPair<T>>();
            if (propertyName != null)
                list.Add(new ExpressionPair<T>(propertyName, xo => xo.Parameter, true));

            AddBindings(dataSource, list, ctrl, ctrl, null, paramConverter);
        }
        internal static void AddBindings<T, TValue, TDisplay>(this XObject dataSource, 
            Expression<Func<T, object>> propertyName, T ctrl,
            Func<TValue, TDisplay> format) where T : Control
        {
            var list = new List<ExpressionPair<T>>();
            if (propertyName != null)
                list.Add(new ExpressionPair<T>(propertyName, xo => xo.Parameter, true));

            // The converter is built from the format function, with null as Provider's second
            // argument.
            var paramConverter = new Provider<TValue, TDisplay>(format, null);
            AddBindings(dataSource, list, ctrl, ctrl, null, paramConverter);
        }

        /// <summary>
        /// List binding driven from the XObject side. The control that is bound and the reference
        /// control recorded on the XObject can differ, and the index array goes to DisplayIndice,
        /// not DisplayIndex. A null control, list or data source returns before anything changes.
        /// </summary>
        internal static void AddBindings<T>(
            this XObject dataSource,
            List<ExpressionPair<T>> list,
            T ctrl, Control ctrlRef,
            string alias, IParseProvider paramConverter = null, int[] indice = null) where T : Control
        {
            if (ctrl == null)
                return;

            if (list == null || list.Count <= 0)
                return;

            if (dataSource == null)
                return;
            
            foreach (ExpressionPair<T> item in list) {

                string dataMember = item.DataMember.GetPropertyName();
                string propertyName = item.PropertyName.GetPropertyName();

                if (ctrl.DataBindings[propertyName] != null)
                    ctrl.DataBindings.Remove(ctrl.DataBindings[propertyName]);

                Binding newBinding = new Binding(propertyName, dataSource, dataMember);

                if (item.IsConvertible) {
                    if (paramConverter != null)
                        dataSource.Converter = paramConverter;

                    LinkEvents(newBinding, dataSource.Converter);
                }

                if (item.UseTooltip)
                    ctrl.ShowToolTipWithRange(item.PropertyName);

                ctrl.DataBindings.Add(newBinding);
            }

            // A null ctrlRef leaves an earlier reference control in place.
            if (ctrlRef != null) dataSource.ReferenceControl = ctrlRef;
            
            if (dataSource.Alias == null && alias != null)
                dataSource.Alias = alias;
            dataSource.DisplayIndice = indice;
        }

        /// <summary>
        /// Colors cells whose value is an XObject with that object's BackColor, and blends the
        /// selection color with it so selected cells keep a trace of it. The style is assigned only
        /// when the color differs.
        /// </summary>
        internal static void AddEventCellFormatting_XObject(this DataGridView it)
        {
            if (it == null)
                return;

            it.CellFormatting += (ss, ee) => {

                XObject xObj = ee.Value as XObject;
                if (xObj == null)
                    return;

                if (ee.CellStyle.BackColor != xObj.BackColor) {
                    ee.CellStyle.BackColor = xObj.BackColor;
                    ee.CellStyle.SelectionBackColor = ee.CellStyle.SelectionBackColor.BlendWith(xObj.BackColor, 50);
                }
            };
        }


        /// <summary>
        /// When a cell that holds an XObject is committed, the typed value goes through the
        /// object's converter into its Parameter. The cell keeps the same XObject as its value, and
        /// ParsingApplied stops the grid's own conversion.
        /// </summary>
        internal static void AddEventCellParsing_XObject(this DataGridView it)
        {
            if (it == null)
                return;

            it.CellParsing += (ss, ee) => {

                DataGridViewCell cell = it[ee.ColumnIndex, ee.RowIndex];

                // The current cell value is tested, not the typed text, so cells that hold
                // anything else are parsed the usual way.
                XObject xObj = cell.Value as XObject;
                if (xObj == null)
                    return;

                // Proceed Parsing

                object valParameter = xObj.Converter?.ParseHandler(ee.Value);
                // A null converter gives null, and DBNull or null leaves Parameter unchanged; an
                // exception from the setter is dropped, with the same result.
                if (valParameter is DBNull == false && valParameter != null) {

                    try { xObj.Parameter = valParameter; } catch (Exception)
                    { }
                }

                ee.Value = xObj;
                ee.ParsingApplied = true;

                // Repaints the row so formatting based on the new Parameter, such as BackColor,
                // shows at once.
                it.InvalidateRow(ee.RowIndex);
            };
        }

        /// <summary>
        /// Mono's DataGridView never raises CellParsing: its commit converts the typed text itself.
        /// Under Mono the grids in the control, and in controls added to it later, have CellParsing
        /// raised once for each commit, with the typed text, and a value its handlers apply goes
        /// into the cell. Mono also enters a clicked cell before it selects it: a plain click on a
        /// cell-select grid selects the cell first, as .NET does, so CellEnter sees it selected, and
        /// raises SelectionChanged, which Mono's selection does not.
        /// </summary>
        internal static void AddEventCellParsing_Mono(this Control it)
        {
            // Mono.Runtime resolves only under Mono; elsewhere this returns at once, including for
            // containers, so no handlers are added.
            if (Type.GetType("Mono.Runtime") == null)
                return;

            var dv = it as DataGridView;
            // A container passes the call to each current child and to every control added later,
            // so nested grids are reached.
            if (dv == null) {
                it.ControlAdded += (ss, ee) => ee.Control.AddEventCellParsing_Mono();
                foreach (Control child in it.Controls)
                    child.AddEventCellParsing_Mono();
                return;
            }

            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Acts only for a plain left click on a cell of a cell-select grid that is not
            // editing; any modifier key, another button or hit area, or an open edit leaves Mono's
            // handling alone.
            dv.MouseDown += (ss, ee) => {
                var hit = dv.HitTest(ee.X, ee.Y);
                if (ee.Button != MouseButtons.Left || Control.ModifierKeys != Keys.None || hit.Type != DataGridViewHitTestType.Cell
                    || dv.SelectionMode != DataGridViewSelectionMode.CellSelect || dv.IsCurrentCellInEditMode)
                    return;
                dv.ClearSelection();
                dv[hit.ColumnIndex, hit.RowIndex].Selected = true;
                // OnSelectionChanged is protected, so it is called through reflection to raise
                // SelectionChanged to subscribers.
                typeof(DataGridView).GetMethod("OnSelectionChanged", flags).Invoke(dv, new object[] { EventArgs.Empty });
            };

            // The commit's CellParsing, from the time it is raised until its value is stored.
            DataGridViewCellParsingEventArgs parsing = null;
            // Builds the event args from the current cell's edited text and value type and raises
            // CellParsing through the protected OnCellParsing, so handlers such as the XObject
            // parsing above run.
            Action parse = () => {
                DataGridViewCell cell = dv.CurrentCell;
                parsing = new DataGridViewCellParsingEventArgs(cell.RowIndex, cell.ColumnIndex, cell.EditedFormattedValue, cell.ValueType, cell.InheritedStyle);
                typeof(DataGridView).GetMethod("OnCellParsing", flags).Invoke(dv, new object[] { parsing });
            };
            // Writes the handlers' value only if one of them set ParsingApplied, and always clears
            // parsing so the next commit starts fresh.
            Action store = () => {
                if (parsing.ParsingApplied)
                    dv[parsing.ColumnIndex, parsing.RowIndex].Value = parsing.Value;
                parsing = null;
            };

            // Where Mono's conversion works, CellValidating comes next; Mono then stores its own
            // value and ends the edit, and the handlers' value replaces it.
            dv.CellValidating += (ss, ee) => {
                // A cancelled validation raises no CellParsing, so nothing is stored for a
                // rejected edit.
                if (!ee.Cancel && dv.IsCurrentCellInEditMode)
                    parse();
            };
            dv.CellEndEdit += (ss, ee) => {
                if (parsing != null)
                    store();
            };
            // Where Mono's conversion or its store fails (an XObject cell takes no text), the commit
            // ends in DataError with the edit still open: a value the handlers apply is stored and
            // the edit is left as a commit would leave it.
            dv.DataError += (ss, ee) => {
                if (ee.Context != DataGridViewDataErrorContexts.Commit || !dv.IsCurrentCellInEditMode)
                    return;
                // If CellValidating already raised CellParsing for this commit, its result is
                // reused, so handlers run once per commit.
                if (parsing == null)
                    parse();
                if (!parsing.ParsingApplied) {
                    parsing = null;
                    return;
                }

                // CancelEdit closes the editor without Mono's failed store. The args are built
                // before store because store clears parsing, and CellEndEdit is then raised
                // through reflection.
                dv.CancelEdit();
                var args = new DataGridViewCellEventArgs(parsing.ColumnIndex, parsing.RowIndex);
                store();
                typeof(DataGridView).GetMethod("OnCellEndEdit", flags).Invoke(dv, new object[] { args });
            };
        }


        // Monitor the convertion from binding
        private static void LinkEvents(
            this Binding binding, IParseProvider converter)
        {
            binding.Format += (ss, ee) => {
                // A combo box's SelectedValue takes the value itself, which its items are matched
                // on; only shown text is formatted.
                if (converter != null && binding.PropertyName != "SelectedValue")
                    ee.Value = converter.FormatHandler(ee.Value);
                // Mono casts a DBNull left here to the property's type, which throws for a value type (Color): it gets the default.
                if (ee.Value is DBNull && ee.DesiredType.IsValueType) ee.Value = Activator.CreateInstance(ee.DesiredType);
            };
            // Turns the control's value into the type of the current Parameter. Values of that
            // type pass unchanged; otherwise the converter, a system TypeConverter, or a plain
            // pass-through when the Parameter is DBNull gives the new value. A DBNull result
            // restores the old Parameter, so the control shows it again on the next format.
            binding.Parse += (ss, ee) => {

                Binding theBinding = ss as Binding;
                if (theBinding == null)
                    return;

                XObject dataSrc = theBinding.DataSource as XObject;
                if (dataSrc == null)
                    return;

                // The Parameter's runtime type decides the target type, so a null Parameter or
                // value keeps the old value.
                if (dataSrc.Parameter == null || ee.Value == null) {
                    ee.Value = dataSrc.Parameter;
                    return;
                }
                Type typeParaMeter = dataSrc.Parameter.GetType();
                Type typeValue = ee.Value.GetType();

                if (typeValue == typeParaMeter)
                    return;

                object valParameter = DBNull.Value;

                if (converter != null) {
                    valParameter = converter.ParseHandler(ee.Value);

                } else if (typeParaMeter != typeof(DBNull)) {

                    // For example, with an int Parameter of 5, "12" converts to 12, while "abc"
                    // fails, leaving DBNull, so the value stays 5.
                    TypeConverter sysConverter = TypeDescriptor.GetConverter(typeParaMeter);

                    // Try cast the value, if it fails, return DBNull
                    var res = AResult.Try(() => sysConverter.ConvertFrom(ee.Value), false);
                    if (res.IsValid)
                        valParameter = res.Data;

                } else {
                    valParameter = ee.Value;
                }

                if (valParameter == DBNull.Value) {
                    ee.Value = dataSrc.Parameter;

                } else {
                    ee.Value = valParameter;
                }
            };
        }
    }


    /// <summary>
    /// Maps one control property to one XObject member for the list-based AddBindings helpers.
    /// IsConvertible adds the converter-backed Format and Parse handlers, and UseTooltip adds the
    /// range tooltip on focus.
    /// </summary>
    public class ExpressionPair<T> where T : Control
    {
        public Expression<Func<T, object>> PropertyName { get; set; }
        public Expression<Func<XObject, object>> DataMember { get; set; }
        public bool IsConvertible { get; set; }
        public bool UseTooltip { get; set; }
        /// <summary>
        /// Leaves both expressions null; they must be set before the pair is used, since each is
        /// resolved to a property name.
        /// </summary>
        public ExpressionPair() : this(null, null, false, false) { }
        
        public ExpressionPair(
            Expression<Func<T, object>> propertyName,
            Expression<Func<XObject, object>> dataMember,
            bool isConvertible = false, bool useTooltip = false)
        {
            this.PropertyName = propertyName;
            this.DataMember = dataMember;
            this.IsConvertible = isConvertible;
            this.UseTooltip = useTooltip;
        }
    }


    public static class UserChartOptionEx
    {
        /// <summary>
        /// Gives the menu text for a chart option; any value not listed gives an empty string.
        /// </summary>
        public static string ToDisplayString(this UserChartOption it)
        {
            switch (it) {
                case UserChartOption.ShowMarker: return "Show markers";
                case UserChartOption.ZoomX: return "Enable X axis zoom";
                case UserChartOption.ZoomY: return "Enable Y axis zoom";
                default: return string.Empty;
            }
        }
    }
}
