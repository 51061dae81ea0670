using System;
using QuasaLia.WAModel.Common;

public partial class Project_UserControls_Project200X150RECOMMANDED_DISCOVER : System.Web.UI.UserControl
{
    /// <summary>The project shown; nothing is shown while it is null.</summary>
    public ProjectShowModel Project { get; set; }
}
