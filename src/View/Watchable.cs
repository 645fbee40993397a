/*
 * Maps between a data type T and a view-model subclass whose public XObject properties share T's
 * property names. SetData loads one or many T items into those XObjects: a single item is copied
 * as it is, and several items are merged so that fields that differ become DBNull with state Many.
 * WriteChangesTo and ToData copy the XObject values back onto T objects and skip values a
 * property's type cannot hold. GetNameValues lazily pairs display names with merged values.
 * Properties match by name only, and only when the view-model property is declared exactly as
 * XObject.
 */
namespace LanvoNix.View
{
    using LanvoNix.Util;
    using LanvoNix.View.Parsers;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;

    internal static class Watchable
    {
        /// <summary>
        /// Creates a new instance of obj's runtime type rather than of TSrc, through a public
        /// parameterless constructor that this type must have.
        /// </summary>
        internal static TSrc CreateNewObject<TSrc>(TSrc obj) where TSrc : class
        {
            Type objectType = obj.GetType();
            return (Activator.CreateInstance(objectType) as TSrc);
        }
    }

    public class Watchable<T>
    {
        /// <summary>
        /// Gives every public property of the runtime subclass that does not already hold an
        /// XObject a new one. Values set by the subclass's own initializers, which C# runs before
        /// this base constructor, are kept. Any other public property must be writable and able to
        /// hold an XObject, or SetValue throws.
        /// </summary>
        public Watchable()
        {
            Type type = base.GetType();
            foreach (PropertyInfo info in type.GetProperties())
            {
                if (!(info.GetValue(this, null) is XObject))
                {
                    info.SetValue(this, new XObject(), null);
                }
            }
        }

        /// <summary>
        /// Copies each of other's values into the same-named XObject with state Default, so a
        /// single loaded item shows as unchanged; events fire even when a value is the same, and
        /// null is stored as DBNull.
        /// </summary>
        public void ApplyChanges(T other)
        {
            foreach (PropertyInfo info in other.GetType().GetProperties())
            {
                PropertyInfo info2 = base.GetType().GetProperty(info.Name);
                if ((info2 != null) && (info2.PropertyType == typeof(XObject)))
                {
                    object obj2 = info.GetValue(other, null);
                    if ((info2.GetValue(this, null) as XObject) != null)
                    {
                        ((XObject)info2.GetValue(this, null)).SetValue(obj2, XObjectState.Default);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike ApplyChanges, this assigns through Parameter, so each field that actually changes
        /// is marked Changed and recoloured; null source values and equal values are skipped and
        /// keep their state.
        /// </summary>
        public void ApplyChangesWithColor(T other)
        {
            foreach (PropertyInfo info in other.GetType().GetProperties())
            {
                PropertyInfo info2 = base.GetType().GetProperty(info.Name);
                if ((info2 != null) && (info2.PropertyType == typeof(XObject)))
                {
                    object obj2 = info.GetValue(other, null);
                    XObject obj3 = info2.GetValue(this, null) as XObject;
                    if (((obj3 != null) && (obj2 != null)) && !obj3.Parameter.Equals(obj2))
                    {
                        obj3.Parameter = obj2;
                    }
                }
            }
        }

        /// <summary>
        /// Merges several items into one view. For example, ports 80, 80 and 80 give one distinct
        /// value, so the XObject holds 80 with state Default, while ports 80 and 81 give DBNull
        /// with state Many. A null or empty sequence leaves every XObject untouched.
        /// </summary>
        public void MergeChanges(IEnumerable<T> others, IEnumerable<IParseProvider> providers = null)
        {
            if (others != null)
            {
                List<T> list = others.ToList<T>();
                if (list.Count > 0)
                {
                    // list is a List<T>, so this yields T itself, and only T's declared properties
                    // are read.
                    Type type = list.GetType();
                    if (type.IsGenericType)
                    {
                        type = type.GetGenericArguments().FirstOrDefault<Type>();
                    }
                    else if (type.IsArray)
                    {
                        type = type.GetElementType();
                    }
                    if (type != null)
                    {
                        foreach (PropertyInfo info in type.GetProperties())
                        {
                            PropertyInfo infoSrc = info;
                            PropertyInfo info2 = base.GetType().GetProperty(infoSrc.Name);
                            if ((info2 != null) && (info2.PropertyType == typeof(XObject)))
                            {
                                XObject dest = info2.GetValue(this, null) as XObject;
                                if (dest != null)
                                {
                                    List<object> list2 = list.Select<T, object>(f => infoSrc.GetValue(f, null)).ToList<object>();
                                    // Values are compared after formatting, first by the field's
                                    // own Converter and then by each provider in order, each
                                    // working on the previous output; raw values that format alike
                                    // count as one, and Distinct relies on Equals.
                                    List<object> list3 = list2.Select<object, object>(delegate (object f) {
                                        object formatted = f;
                                        if (dest.Converter != null)
                                        {
                                            formatted = dest.Converter.FormatHandler(formatted);
                                        }
                                        if (providers != null)
                                        {
                                            foreach (IParseProvider provider in providers)
                                            {
                                                formatted = provider.FormatHandler(formatted);
                                            }
                                        }
                                        return formatted;
                                    }).Distinct<object>().ToList<object>();
                                    object parameter = DBNull.Value;
                                    if (list3.Count<object>() == 1)
                                    {
                                        // Stores the first raw value rather than its formatted
                                        // form, so the XObject keeps the value as T held it.
                                        parameter = list2.First<object>();
                                    }
                                    // Count is at least one here because list is not empty, so
                                    // DBNull is only ever stored together with Many.
                                    XObjectState state = (list3.Count > 1) ? XObjectState.Many : XObjectState.Default;
                                    dest.SetValue(parameter, state);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs lazily, so nothing happens, including the merge, until the result is enumerated. A
        /// fresh instance of this object's runtime type receives the merged items. Then, for each
        /// property where both this instance's XObject and the copy's allow comparison, one
        /// XNameValue is yielded with the merged value, a display name and an order index, and the
        /// name and index are taken from this instance's settings.
        /// </summary>
        public IEnumerable<XNameValue> GetNameValues(IEnumerable<T> others, IEnumerable<IParseProvider> providers, string separator = " ― ")
        {
            Type type = base.GetType();
            Watchable<T> compOther = Watchable.CreateNewObject<Watchable<T>>(this);
            // No providers are passed here, so whether items differ depends only on the converters
            // the fresh copy's constructor sets up; the providers only shape the yielded values.
            compOther.MergeChanges(others, null);
            if (separator == null)
            {
                separator = string.Empty;
            }
            List<IParseProvider> listProv = (providers != null) ? providers.ToList<IParseProvider>() : new List<IParseProvider>();
            foreach (PropertyInfo info in type.GetProperties())
            {
                XObject obj2 = info.GetValue(this, null) as XObject;
                XObject obj3 = info.GetValue(compOther, null) as XObject;
                if (((obj2 != null) && obj2.ShowComparison) && ((obj3 != null) && obj3.ShowComparison))
                {
                    object x = obj2.Parameter;
                    object y = obj3.Parameter;
                    IParseProvider converter = obj2.Converter ?? obj3.Converter;
                    // A converter marked IParseSkipComparer turns off all formatting for this
                    // field, both its own and the providers', so the raw merged value is yielded.
                    bool skipComparer = converter is IParseSkipComparer;
                    if (skipComparer)
                    {
                        converter = null;
                    }
                    string alias = obj2.Alias ?? obj3.Alias;
                    if (converter != null)
                    {
                        x = converter.FormatHandler(x);
                        y = converter.FormatHandler(y);
                    }
                    foreach (IParseProvider provider in listProv)
                    {
                        if (!skipComparer)
                        {
                            x = provider.FormatHandler(x);
                            y = provider.FormatHandler(y);
                        }
                    }
                    string str3 = null;
                    int tabIndex = 0;
                    // Without a reference control, the name is the alias alone and the order comes
                    // from DisplayIndex. With one, the control's text is appended, so alias Port
                    // and text Local give "Port ― Local" with the default separator, and the
                    // control's TabIndex gives the order.
                    if (obj2.ReferenceControl == null)
                    {
                        str3 = alias ?? string.Empty;
                        tabIndex = obj2.DisplayIndex;
                    }
                    else
                    {
                        str3 = string.IsNullOrWhiteSpace(alias) ? obj2.ReferenceControl.Text : string.Format("{0}{1}{2}", alias, separator, obj2.ReferenceControl.Text);
                        tabIndex = obj2.ReferenceControl.TabIndex;
                    }
                    XNameValue valueIterator = new XNameValue(string.Empty, str3, y) {
                        Index = tabIndex
                    };
                    yield return valueIterator;
                }
            }
        }

        private static object ConvertFrom(object objValue, object objOtherValue)
        {
            Type type = objValue.GetType();
            Type type2 = objOtherValue.GetType();
            if (type != type2)
            {
                TypeConverter converter = TypeDescriptor.GetConverter(type2);
                if (converter != null)
                {
                    AResult<object> result = AResult.Try<object>(() => converter.ConvertFrom(objValue), false);
                    if (result.IsValid)
                    {
                        objValue = result.Data;
                    }
                }
            }
            return objValue;
        }

        /// <summary>
        /// Copies Parameter values from src to dest for properties declared XObject on both sides,
        /// skipping fields marked DisplayOnly on either side as well as equal values. The
        /// assignment goes through the Parameter setter, so copied fields become Changed. Lookups
        /// use each object's runtime type, so the two objects may be different subclasses that
        /// share property names.
        /// </summary>
        public static void ApplyChanges(Watchable<T> dest, Watchable<T> src)
        {
            foreach (PropertyInfo info in src.GetType().GetProperties())
            {
                PropertyInfo info2 = dest.GetType().GetProperty(info.Name);
                if (((info2 == null) || (info.PropertyType != typeof(XObject))) || (info2.PropertyType != typeof(XObject)))
                {
                    continue;
                }
                XObject obj2 = info.GetValue(src, null) as XObject;
                if ((obj2 != null) && ((info2.GetValue(dest, null) as XObject) != null))
                {
                    XObject obj3 = info2.GetValue(dest, null) as XObject;
                    if ((!obj2.DisplayOnly && !obj3.DisplayOnly) && !obj3.Parameter.Equals(obj2.Parameter))
                    {
                        obj3.Parameter = obj2.Parameter;
                    }
                }
            }
        }

        /// <summary>
        /// Clears every XObject to DBNull with state Default and raises change events for each one,
        /// even if it was already empty.
        /// </summary>
        public void ResetChanges()
        {
            foreach (PropertyInfo info in base.GetType().GetProperties())
            {
                if (info.PropertyType == typeof(XObject))
                {
                    XObject obj2 = info.GetValue(this, null) as XObject;
                    if (obj2 != null)
                    {
                        obj2.SetValue(DBNull.Value, XObjectState.Default);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses how to load by the item count after null items are dropped: none resets, one is
        /// copied directly without formatting, and several are merged; for example, [a, null]
        /// counts as one item and goes through ApplyChanges.
        /// </summary>
        public void SetData(IEnumerable<T> elements)
        {
            if (elements == null)
            {
                this.ResetChanges();
            }
            else
            {
                List<T> list = (from f in elements
                                where f != null
                                select f).ToList<T>();
                if (list.Count <= 0)
                {
                    this.ResetChanges();
                }
                else if (list.Count == 1)
                {
                    this.ApplyChanges(list.FirstOrDefault<T>());
                }
                else
                {
                    this.MergeChanges(list, null);
                }
            }
        }

        /// <summary>
        /// T needs a public parameterless constructor. A field still holding DBNull cannot be
        /// assigned to a property of a type other than object or DBNull, so such properties keep
        /// the new object's defaults.
        /// </summary>
        public T ToData()
        {
            T local = Activator.CreateInstance<T>();
            this.WriteChangesTo(local);
            return local;
        }

        /// <summary>
        /// Writes each non-null XObject value to the same-named target property, but only when the
        /// value's runtime type fits that property and the value differs by Equals. DBNull marks
        /// merged fields that differ, and it fits no property except those typed object or DBNull,
        /// so in a batch each target keeps its own value for such fields.
        /// </summary>
        public void WriteChangesTo(T target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("Parameter 'target' cannot be null.");
            }
            foreach (PropertyInfo info in target.GetType().GetProperties())
            {
                PropertyInfo info2 = base.GetType().GetProperty(info.Name);
                if ((info2 != null) && (info2.PropertyType == typeof(XObject)))
                {
                    XObject obj2 = info2.GetValue(this, null) as XObject;
                    if ((obj2 != null) && (obj2.Parameter != null))
                    {
                        Type type = obj2.Parameter.GetType();
                        if (info.PropertyType.IsAssignableFrom(type))
                        {
                            object obj3 = info.GetValue(target, null);
                            if (!obj2.Parameter.Equals(obj3))
                            {
                                info.SetValue(target, obj2.Parameter, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same values to every target; a null item makes the single-target overload
        /// throw ArgumentNullException.
        /// </summary>
        public void WriteChangesTo(IEnumerable<T> targets)
        {
            foreach (T local in targets)
            {
                this.WriteChangesTo(local);
            }
        }

        /// <summary>
        /// Works like the single-target overload, but reports whether anything was written and
        /// never writes a target property whose current value is null. Arrays and generic
        /// collections are compared element by element, so a Parameter of int[] {1, 2} against
        /// another int[] {1, 2} is skipped and leaves isChanged false.
        /// </summary>
        public void WriteChangesTo(T target, out bool isChanged)
        {
            if (target == null)
            {
                throw new ArgumentNullException("매개변수 target는 Null 일 수 없습니다.");
            }
            isChanged = false;
            foreach (PropertyInfo info in target.GetType().GetProperties())
            {
                PropertyInfo info2 = base.GetType().GetProperty(info.Name);
                if ((info2 != null) && (info2.PropertyType == typeof(XObject)))
                {
                    XObject obj2 = info2.GetValue(this, null) as XObject;
                    if ((obj2 != null) && (obj2.Parameter != null))
                    {
                        object obj3 = info.GetValue(target, null);
                        if (obj3 != null)
                        {
                            Type type = obj2.Parameter.GetType();
                            if (info.PropertyType.IsAssignableFrom(type))
                            {
                                Type type2 = obj3.GetType();
                                if (info.PropertyType.IsAssignableFrom(type2) && !obj2.Parameter.Equals(obj3))
                                {
                                    // Dynamic dispatch lets SequenceEqual bind to the element
                                    // types found at run time; if binding or the comparison
                                    // throws, the catch falls through and the value is written.
                                    if ((type.IsArray && type2.IsArray) || (type.IsGenericType && type2.IsGenericType))
                                    {
                                        try
                                        {
                                            dynamic obj4 = obj2.Parameter;
                                            dynamic local3 = obj3;
                                            if (Enumerable.SequenceEqual(obj4, local3))
                                            {
                                                continue;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    info.SetValue(target, obj2.Parameter, null);
                                    isChanged = true;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
