/*
 * Shows the project total and a list of companies on first load. Page_Load calls BindCompanyList,
 * and its DataBind raises repeaterCompany_ItemDataBound once for each row. Each of those calls
 * loads a new CompanyItem user control, hands it that row's Company and adds it to the row's ph1
 * placeholder. Postbacks skip both queries.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using QuasaLia.WAModel.Common;
using QuasaLia.WADAL.Projects;
using QuasaLia.WAModel.Projects;
using QuasaLia.WADAL.Common;

public partial class Discover_CompanyList : System.Web.UI.Page
{
    QuasaLia.WADAL.Common.Company companyDAL = new QuasaLia.WADAL.Common.Company();
    QuasaLia.WADAL.Projects.Project projectDAL = new QuasaLia.WADAL.Projects.Project();
    protected void Page_Load(object sender, EventArgs e)
    {
        Title = "企业CSR给力 - 微天使";
        if (!IsPostBack)
        {
            lblProjectCount.Text = projectDAL.GetCount("").ToString();

            BindCompanyList();

        }
    }

    private void BindCompanyList()
    {  
        repeaterCompany.DataSource = companyDAL.GetModelList(18, string.Empty, "CompanyName");
        repeaterCompany.DataBind();
    }
    protected void repeaterCompany_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        PlaceHolder ph = e.Item.FindControl("ph1") as PlaceHolder;
        // A fresh control instance is loaded for every row because one control can sit in only one
        // parent; the as-cast below leaves curCompany null if a row's item is not a Company.
        Discover_UserControls_CompanyItem companyItem = (Discover_UserControls_CompanyItem)LoadControl("../Discover/UserControls/CompanyItem.ascx");


        QuasaLia.WAModel.Common.Company curCompany = e.Item.DataItem as QuasaLia.WAModel.Common.Company;
        companyItem.Company = curCompany;

        ph.Controls.Add(companyItem);
    }
}
