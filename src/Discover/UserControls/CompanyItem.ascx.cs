/*
 * User control carrying one company, assigned through its Company property.
 */
using System;

public partial class Discover_UserControls_CompanyItem : System.Web.UI.UserControl
{
    public QuasaLia.WAModel.Common.Company Company { get; set; }
}
