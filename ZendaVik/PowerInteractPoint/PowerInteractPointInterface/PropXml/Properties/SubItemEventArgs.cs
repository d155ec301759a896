/*
 * Passes a SubItem and an object value to SubItemEventHandler subscribers. The item cannot change
 * after construction, while Value stays writable, so a handler can replace it before the raiser
 * reads it back.
 */
using System;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties
{
    /// <summary>
    /// 定义自定义类型的控件操作方法事件
    /// </summary>
    public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);

    public class SubItemEventArgs : EventArgs
    {
        private SubItem _item;
        private object _value;

        public SubItemEventArgs(SubItem item, object value)
        {
            _item = item;
            _value = value;
        }

        public SubItem Item { get { return _item; } }

        public object Value { get { return _value; } set { _value = value; } }
    }
}
