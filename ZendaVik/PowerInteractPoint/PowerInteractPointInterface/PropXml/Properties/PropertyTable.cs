/*
 * Shows a list of SubItem descriptions in a PropertyGrid as if they were real properties. The grid
 * asks for properties through ICustomTypeDescriptor and gets one ItemDescriptor per item, carrying
 * attributes built from the item's names. Grid reads and writes go through the descriptor into the
 * bag, which keeps current values by item name and passes them to the subclass hooks.
 * PropertyTable and ItemTable turn those hooks into events, so their owner supplies and stores the
 * real values.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties
{
    /// <summary>
    /// What a PropertyGrid shows: one grid entry for each item of Properties. A value set through
    /// the indexer is shown in place of the item's DefaultValue.
    /// </summary>
    public abstract class PropertyBag<T> : ICustomTypeDescriptor where T : SubItem
    {
        private PropertyCollection<T> _properties = new PropertyCollection<T>();
        /// <summary>
        /// Current values keyed by item name; an item with no entry here shows its DefaultValue.
        /// Two items with the same name share one slot.
        /// </summary>
        private Hashtable _itemvalues = new Hashtable();

        public PropertyCollection<T> Properties { get { return _properties; } }

        /// <summary>
        /// Reads or presets a value by name without raising the hooks; a missing key reads as null.
        /// </summary>
        public object this[string key]
        {
            get { return _itemvalues[key]; }
            set { _itemvalues[key] = value; }
        }

        protected abstract object OnGetValue(T item, object value);

        protected abstract void OnSetValue(T item, object value);

        private object GetValue(T item)
        {
            // Example: an item "Width" with DefaultValue 100 and no stored value passes 100 to
            // OnGetValue. After the grid sets 120, 120 is passed instead, and the hook's result is
            // what the grid shows.
            return OnGetValue(item, _itemvalues.ContainsKey(item.Name) ? _itemvalues[item.Name] : item.DefaultValue);
        }

        private void SetValue(T item, object value)
        {
            // Stores first, so a handler raised by OnSetValue that reads the value back through
            // the indexer already sees the new one.
            _itemvalues[item.Name] = value;
            OnSetValue(item, value);
        }

        /// <summary>
        /// Collections show no text of their own; the grid expands them.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        #region ICustomTypeDescriptor
        AttributeCollection ICustomTypeDescriptor.GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
        string ICustomTypeDescriptor.GetClassName() { return TypeDescriptor.GetClassName(this, true); }
        string ICustomTypeDescriptor.GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
        TypeConverter ICustomTypeDescriptor.GetConverter() { return TypeDescriptor.GetConverter(this, true); }
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true); }
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() { return null; }
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() { return TypeDescriptor.GetEvents(this, true); }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true); }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() { return ((ICustomTypeDescriptor)this).GetProperties(new Attribute[0]); }
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) { return this; }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            ArrayList props = new ArrayList();
            foreach (T item in _properties)
            {
                ArrayList attrs = new ArrayList();
                // A null name or description adds no attribute, so the grid files the entry under
                // its default category and shows no help text.
                if (item.CategoryName != null) attrs.Add(new CategoryAttribute(item.CategoryName));
                if (item.Description != null) attrs.Add(new DescriptionAttribute(item.Description));
                if (item.EditorTypeName != null) attrs.Add(new EditorAttribute(item.EditorTypeName, typeof(UITypeEditor)));
                // A converter is used only where the type given is one.
                Type converter = item.ConverterTypeName == null ? null : Type.GetType(item.ConverterTypeName);
                // Type.GetType returns null for a name it cannot resolve, so such a converter is
                // left out rather than causing an error.
                if (converter != null && typeof(TypeConverter).IsAssignableFrom(converter)) attrs.Add(new TypeConverterAttribute(converter));
                props.Add(new ItemDescriptor(item, this, (Attribute[])attrs.ToArray(typeof(Attribute))));
            }
            return new PropertyDescriptorCollection((PropertyDescriptor[])props.ToArray(typeof(PropertyDescriptor)));
        }
        #endregion

        /// <summary>
        /// Binds one item to its bag. The grid's reads and writes on this descriptor go to the
        /// bag's private GetValue and SetValue, which a nested class is allowed to call.
        /// </summary>
        private class ItemDescriptor : PropertyDescriptor
        {
            private PropertyBag<T> _bag;
            private T _item;

            /// <summary>
            /// The item name is both the label the grid shows and the key of the stored value.
            /// </summary>
            public ItemDescriptor(T item, PropertyBag<T> bag, Attribute[] attrs) : base(item.Name, attrs)
            {
                _bag = bag;
                _item = item;
            }

            public override Type ComponentType { get { return _item.GetType(); } }

            public override bool IsReadOnly { get { return Attributes.Matches(ReadOnlyAttribute.Yes); } }

            /// <summary>
            /// Resolves TypeName by name; a null or unresolvable name falls back to string, so the
            /// entry is still edited as text.
            /// </summary>
            public override Type PropertyType { get { return Type.GetType(_item.TypeName ?? string.Empty) ?? typeof(string); } }

            /// <summary>
            /// The type's converter, which also takes as it is a value that the property's editor
            /// hands back (a Color, a Font, a CustomItemList), as the grid on Windows does.
            /// </summary>
            public override TypeConverter Converter
            {
                // Makes a new wrapper on each read, around the converter the base class finds for
                // this property.
                get { return new EditorValueConverter(base.Converter); }
            }

            /// <summary>
            /// Reset is off and no value counts as changed from its default, so the grid offers no
            /// reset and shows no value in bold.
            /// </summary>
            public override bool CanResetValue(object component) { return false; }

            public override object GetValue(object component) { return _bag.GetValue(_item); }

            public override void ResetValue(object component) { }

            public override void SetValue(object component, object value) { _bag.SetValue(_item, value); }

            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }

    internal class EditorValueConverter : TypeConverter
    {
        private TypeConverter _inner;

        public EditorValueConverter(TypeConverter inner)
        {
            _inner = inner;
        }

        /// <summary>
        /// Accepting every source type makes the grid pass any value to ConvertFrom instead of
        /// refusing it.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return true; }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // A string the inner converter can parse becomes a typed value. An object of a type it
            // cannot convert from, such as one an editor built, is returned unchanged.
            return _inner.CanConvertFrom(context, value.GetType()) ? _inner.ConvertFrom(context, culture, value) : value;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) { return _inner.CanConvertTo(context, destinationType); }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            return _inner.ConvertTo(context, culture, value, destinationType);
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context) { return _inner.GetPropertiesSupported(context); }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            return _inner.GetProperties(context, value, attributes);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return _inner.GetStandardValuesSupported(context); }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) { return _inner.GetStandardValues(context); }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return _inner.GetStandardValuesExclusive(context); }
    }

    /// <summary>
    /// The top-level table a property grid shows.
    /// </summary>
    public class PropertyTable : PropertyBag<GridProperty>
    {
        public event GridPropertyEventHandler GetValue;
        public event GridPropertyEventHandler SetValue;

        protected override object OnGetValue(GridProperty item, object value)
        {
            GridPropertyEventArgs e = new GridPropertyEventArgs(item, value);
            // The value returned is e.Value as it stands after the handlers ran, so a GetValue
            // handler decides what the grid shows.
            if (GetValue != null) GetValue(this, e);
            return e.Value;
        }

        protected override void OnSetValue(GridProperty item, object value)
        {
            // Raised after the bag has already stored the value; with no handler the value is only
            // kept in the bag.
            if (SetValue != null) SetValue(this, new GridPropertyEventArgs(item, value));
        }
    }

    /// <summary>
    /// The value of a Collection property: a nested table the grid expands.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ItemTable : PropertyBag<SubItem>
    {
        public event SubItemEventHandler GetValue;
        public event SubItemEventHandler SetValue;

        protected override object OnGetValue(SubItem item, object value)
        {
            SubItemEventArgs e = new SubItemEventArgs(item, value);
            if (GetValue != null) GetValue(this, e);
            return e.Value;
        }

        protected override void OnSetValue(SubItem item, object value)
        {
            if (SetValue != null) SetValue(this, new SubItemEventArgs(item, value));
        }
    }
}
