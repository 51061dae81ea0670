/*
 * User control carrying one project update through its UpdateView property.
 */
using System;
using QuasaLia.WAModel.ViewModels;

public partial class Project_UserControls_UpdateItem : System.Web.UI.UserControl
{
    public UpdateViewModel UpdateView { get; set; }
}
