using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Xsl;
using AxShockwaveFlashObjects;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.SizePosition;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    /// <summary>
    /// This class provides the interface through which the work on different interactivities is done.
    /// It includes Template Library where frequently used interactivities are provided and new
    /// interactivities can be created and published. Also PowerPoint file can be updated suitably with
    /// the published interactivities
    /// </summary>
    public partial class frmEditorForm : Office2007RibbonForm
    {

        //Local variables
        /// <summary>
        /// This variable is used to get the title of the presentation from VBA
        /// </summary>
        public string m_sPIPFile;

        /// <summary>
        /// This variable is also used to get the title of the presentation from VBA
        /// </summary>
        public string m_sPublish;

        /// <summary>
        /// Specifies the version of the software
        /// </summary>
        public string Version;
        
        /// <summary>
        /// All the work done with respect to getting information from the VBA is completed
        /// i.e. getting the title of the presentation and also whether it is a template or not
        /// </summary>
        public bool m_bIsFromPowerPoint;
        private string sInteractSourcePath;
        private string sWorkingFolder;
        private string sProjectFolder;
        private string sCustomFolder;
        private string sFlashMovieFile;
        private string sPropertyXmlFile;
        private string sMovieXmlFile;
        private string sFlashPreloadFile;
        private string installPath;
        private string sMovie;
        private bool bThreadWorking;
        private bool bThreadStart;
        private bool bIfTemplate;
        private bool bSaved;
        private bool bFileCreated;
        private bool bFullScreen;
        private bool RibbonVisible;
        private int nFlashWidth;
        private int nFlashHeight;
        private int nSelectedPropertyTabIndex;
        private Operations optrs ;
        private PropertyTable pTable;
        private SizeAndPositionTable sizeTable ;
        private FormWindowState state;
        private DialogResult Result;
        /// <summary>
        /// Overriding the dispose method implemented in the base class
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when called through Dispose(), not from a finalizer, where
            // other managed objects may already be finalized; so the container is released only on
            // that path. components stays null when the form registers nothing with it, hence the
            // check.
            if (disposing && (components != null))
            {
                // Disposing the container releases every component registered with it. Controls on
                // the form are released through the base call instead.
                components.Dispose();
            }
            // This must run on both paths, even when components is null, so that the form's window
            // handle and its child controls are released as well.
            base.Dispose(disposing);
        }
    }
}
