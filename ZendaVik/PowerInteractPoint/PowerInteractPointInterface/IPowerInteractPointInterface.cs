namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface
{
    /// <summary>
    /// Entry points the editor exposes: choice screen, courseware editing, about information and
    /// the help site.
    /// </summary>
    public interface IPowerInteractPointInterface
    {
        /// <summary>
        /// 显示选择界面
        /// </summary>
        void ShowChoice();

        /// <summary>
        /// 打开或新建课件进行编辑
        /// </summary>
        void PowerPointEdit();

        /// <summary>
        /// 显示课件信息
        /// </summary>
        void ShowAbout();

        /// <summary>
        /// 课件帮助
        /// </summary>
        void OpenHelpSite();
    }
}
