namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties
{
    /// <summary>
    /// 定义自定义类型的控件操作方法事件
    /// </summary>
    public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);
}
