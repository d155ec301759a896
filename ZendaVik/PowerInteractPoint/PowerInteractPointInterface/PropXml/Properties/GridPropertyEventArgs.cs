/*
 * Passes a GridProperty and an object value to GridPropertyEventHandler subscribers. The property
 * is fixed when the args are built, but Value has a setter, so a handler can change the value that
 * the raising code reads back afterwards.
 */
using System;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties
{
    /// <summary>
    /// 代理属性的value属性改变事件
    /// </summary>
    public delegate void GridPropertyEventHandler(object sender, GridPropertyEventArgs e);

    public class GridPropertyEventArgs : EventArgs
    {
        private GridProperty _property;
        private object _value;

        public GridPropertyEventArgs(GridProperty property, object value)
        {
            _property = property;
            _value = value;
        }

        public GridProperty Property { get { return _property; } }

        public object Value { get { return _value; } set { _value = value; } }
    }
}
