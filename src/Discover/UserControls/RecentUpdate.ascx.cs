using System;
using QuasaLia.WAModel.ViewModels;

public partial class Discover_UserControls_RecentUpdate : System.Web.UI.UserControl
{
    /// <summary>The update shown; nothing is shown while it is null.</summary>
    public UpdateViewModel UpdateViewModel { get; set; }
}
