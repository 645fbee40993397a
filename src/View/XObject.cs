/*
 * Wraps one bindable value together with a state of Default, Changed or Many, and that state sets
 * the background colour given by BackColor. Each change raises PropertyChanged and also
 * ParameterChanged or BackColorChanged. Assigning Parameter marks the value Changed only when it
 * differs. SetValue with a state stores the value and state as given and always notifies, which
 * lets loaders show data as unchanged.
 */
namespace LanvoNix.View
{
    using LanvoNix.View.Parsers;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class XObject : INotifyPropertyChanged
    {
        /// <summary>
        /// An optional colour lookup shared by all instances; when it is null, BackColor uses
        /// GetColorSolid.
        /// </summary>
        internal static GetColorDelegate GetColor;
        private object _parameter;
        private XObjectState _state;
        public XObject() : this(DBNull.Value, XObjectState.Default)
        {
        }

        public XObject(object obj) : this(obj, XObjectState.Default)
        {
        }

        /// <summary>
        /// The value goes through the Parameter setter, which would mark a non-DBNull value
        /// Changed, so State is assigned afterwards to restore the requested state.
        /// </summary>
        public XObject(object obj, XObjectState state)
        {
            this._parameter = DBNull.Value;
            this._state = XObjectState.Default;
            this.Parameter = obj;
            this.State = state;
            this.ReferenceControl = null;
            this.DisplayOnly = false;
            this.ShowComparison = true;
        }

        private void FireEventPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Mono's binding listens for <Property>Changed events rather than PropertyChanged.
            var handler = propertyName == "Parameter" ? this.ParameterChanged : this.BackColorChanged;
            // Every name other than "Parameter", including "BackColor", raises BackColorChanged.
            if (handler != null) handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Maps each state to an accent colour; an unknown state falls back to white, as Default
        /// does.
        /// </summary>
        public static Color GetColorInnerShadow(XObjectState state)
        {
            switch (state)
            {
                case XObjectState.Default:
                    return Color.White;

                case XObjectState.Changed:
                    return Color.Gold;

                case XObjectState.Many:
                    return Color.Tomato;
            }
            return Color.White;
        }

        public static Color GetColorSolid(XObjectState state)
        {
            switch (state)
            {
                case XObjectState.Default:
                    return Color.White;

                case XObjectState.Changed:
                    return Color.FromArgb(0xff, 0xf4, 0xb2);

                case XObjectState.Many:
                    return Color.FromArgb(0xfb, 0xd1, 0xd3);
            }
            return Color.White;
        }

        /// <summary>
        /// Re-raises the value notifications without changing anything, so bindings read Parameter
        /// again.
        /// </summary>
        public void Refresh()
        {
            this.FireEventPropertyChanged("Parameter");
        }

        public void RefreshParameter()
        {
            this.FireEventPropertyChanged("Parameter");
        }

        public void SetDescription(IParseProvider provider, string alias)
        {
            this.Converter = provider;
            this.Alias = alias;
        }

        /// <summary>
        /// Goes through the Parameter setter, so unlike the two-argument overload it marks the
        /// value Changed when it differs and raises nothing when it does not.
        /// </summary>
        public void SetValue(object src)
        {
            this.Parameter = src ?? DBNull.Value;
        }

        /// <summary>
        /// Writes the field directly, so events fire and the state is set even when the value is
        /// unchanged; the value event comes before the state update, so a Parameter handler still
        /// sees the old State.
        /// </summary>
        public void SetValue(object src, XObjectState state)
        {
            this._parameter = src ?? DBNull.Value;
            this.FireEventPropertyChanged("Parameter");
            this._state = state;
            this.FireEventPropertyChanged("BackColor");
        }

        /// <summary>
        /// Shows the converter's formatted text when a converter is set; a null result becomes an
        /// empty string.
        /// </summary>
        public override string ToString()
        {
            object obj2 = (this.Converter != null) ? this.Converter.FormatHandler(this.Parameter) : this.Parameter;
            return (obj2 ?? string.Empty).ToString();
        }

        public Color BackColor
        {
            get
            {
                return (GetColor ?? new GetColorDelegate(XObject.GetColorSolid))(this._state);
            }
        }

        public IParseProvider Converter { get; set; }

        public bool DisplayOnly { get; set; }

        public string Alias { get; set; }

        public int DisplayIndex { get; set; }

        public int[] DisplayIndice { get; set; }

        public object Parameter
        {
            get
            {
                return this._parameter;
            }
            set
            {
                // object.Equals also handles null and boxed values, so assigning the same number
                // again does not mark the field Changed.
                if (!object.Equals(this._parameter, value))
                {
                    this._parameter = value;
                    this._state = XObjectState.Changed;
                    this.FireEventPropertyChanged("Parameter");
                    this.FireEventPropertyChanged("BackColor");
                }
            }
        }

        public Control ReferenceControl { get; set; }

        public bool ShowComparison { get; set; }

        public XObjectState State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
                this.FireEventPropertyChanged("BackColor");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler ParameterChanged;
        public event EventHandler BackColorChanged;
    }
}
