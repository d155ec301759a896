/*
 * Describes one grid entry as plain data: a name, a type, an editor and a converter, each kept as
 * a type name, plus a description and a default value. PropertyBag reads these when it builds its
 * descriptors. GridProperty adds a category for the top-level table, while plain sub items leave
 * CategoryName null.
 */
using System;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties
{
    /// <summary>
    /// One entry of an ItemTable: name, type, description, default value, and the editor and
    /// converter the grid uses for it. Types and editors are kept by name.
    /// </summary>
    public class SubItem
    {
        private string _name;
        private string _type;
        private string _description;
        private object _defaultValue;
        private string _editor;
        private string _converter;

        /// <summary>
        /// Leaves description, default value, editor and converter null, so the grid shows a plain
        /// entry whose value starts as null.
        /// </summary>
        public SubItem(string name, string type) : this(name, type, null, null)
        {
        }

        /// <summary>
        /// Stores the AssemblyQualifiedName, which Type.GetType can resolve even when the type
        /// lives in another assembly.
        /// </summary>
        public SubItem(string name, Type type, string description, object defaultValue)
            : this(name, type.AssemblyQualifiedName, description, defaultValue)
        {
        }

        /// <summary>
        /// The type string is stored without checks; a name that does not resolve makes the grid
        /// treat the entry as a string.
        /// </summary>
        public SubItem(string name, string type, string description, object defaultValue)
        {
            _name = name;
            _type = type;
            _description = description;
            _defaultValue = defaultValue;
        }

        public SubItem(string name, Type type, string description, object defaultValue, Type editor, Type converter)
            : this(name, type.AssemblyQualifiedName, description, defaultValue, editor, converter)
        {
        }

        /// <summary>
        /// Both editor and converter are required here; a null one throws NullReferenceException
        /// when its AssemblyQualifiedName is read.
        /// </summary>
        public SubItem(string name, string type, string description, object defaultValue, Type editor, Type converter)
            : this(name, type, description, defaultValue)
        {
            _editor = editor.AssemblyQualifiedName;
            _converter = converter.AssemblyQualifiedName;
        }

        public string Name { get { return _name; } set { _name = value; } }

        public string TypeName { get { return _type; } set { _type = value; } }

        public string Description { get { return _description; } set { _description = value; } }

        public object DefaultValue { get { return _defaultValue; } set { _defaultValue = value; } }

        public string EditorTypeName { get { return _editor; } set { _editor = value; } }

        public string ConverterTypeName { get { return _converter; } set { _converter = value; } }

        /// <summary>
        /// The grid category the entry is shown under; sub items have none of their own.
        /// </summary>
        public virtual string CategoryName { get { return null; } }
    }

    /// <summary>
    /// A top-level property of a PropertyTable: a SubItem with the grid category it belongs to.
    /// </summary>
    public class GridProperty : SubItem
    {
        private string _category;

        /// <summary>
        /// Sets no category, so the grid files this property the way it files a sub item.
        /// </summary>
        public GridProperty(string name, string type) : base(name, type)
        {
        }

        public GridProperty(string name, string type, string category, string description, object defaultValue)
            : base(name, type, description, defaultValue)
        {
            _category = category;
        }

        public GridProperty(string name, Type type, string category, string description, object defaultValue)
            : base(name, type, description, defaultValue)
        {
            _category = category;
        }

        public GridProperty(string name, string type, string category, string description, object defaultValue, Type editor, Type converter)
            : base(name, type, description, defaultValue, editor, converter)
        {
            _category = category;
        }

        public GridProperty(string name, Type type, string category, string description, object defaultValue, Type editor, Type converter)
            : base(name, type, description, defaultValue, editor, converter)
        {
            _category = category;
        }

        /// <summary>
        /// A change to Category takes effect the next time the grid fetches the descriptors,
        /// because CategoryName reads this field then.
        /// </summary>
        public string Category { get { return _category; } set { _category = value; } }

        public override string CategoryName { get { return _category; } }
    }
}
