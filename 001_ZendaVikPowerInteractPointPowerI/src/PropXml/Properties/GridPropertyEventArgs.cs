namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties
{
    /// <summary>
    /// 代理属性的value属性改变事件
    /// </summary>
    public delegate void GridPropertyEventHandler(object sender, GridPropertyEventArgs e);
}
