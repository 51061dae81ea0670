/*
 * User control carrying one project card's data in its CurProject property.
 */
using System;
using QuasaLia.WAModel.Common;

public partial class Project_UserControls_ProjectItem280X210 : System.Web.UI.UserControl
{
    public ProjectShowModel CurProject { get; set; }
}
