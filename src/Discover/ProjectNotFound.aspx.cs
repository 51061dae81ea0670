/*
 * Builds the breadcrumb shown when a discovery search finds nothing, along with the project total.
 * The label is written in turn from the query values CategoryID, SearchType and CityCode. Each
 * later match overwrites the earlier text, so the last one present decides what is shown.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using QuasaLia.WAModel.Common;

public partial class Discover_ProjectNotFound : System.Web.UI.Page
{
    QuasaLia.WADAL.Common.Category categoryDAL = new QuasaLia.WADAL.Common.Category();
    QuasaLia.WADAL.Common.Location locDAL = new QuasaLia.WADAL.Common.Location();
    QuasaLia.WADAL.Projects.Project projectDAL = new QuasaLia.WADAL.Projects.Project();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Title = "发现英雄之旅 - 微天使";

            lblProjectCount.Text = projectDAL.GetCount("").ToString();

            if (Request["CategoryID"] != null && Request["CategoryID"].Length > 0)
            {
                Category curCategory = categoryDAL.GetModel(int.Parse(Request["CategoryID"]));

                // A subcategory's label links back to its parent's FCategory page, which costs a
                // second lookup to get the parent's name.
                if (curCategory.ParentCategoryID != null)//有二级分类
                {
                    lblCategoryName.Text = " / <a href='FCategory.aspx?MainTab=Discover&CategoryID=" + curCategory.ParentCategoryID.Value + "'>" + categoryDAL.GetModel((int)curCategory.ParentCategoryID).CategoryName + "</a> / " + curCategory.CategoryName;
                }
                else
                {//只有一级分类
                    lblCategoryName.Text = curCategory.CategoryName;
                }
                
            }

            // Each of these checks replaces the category text. FCategory always sends
            // SearchType=Recommended, so from there the label ends up as /推荐 unless a non-blank
            // CityCode follows. An unknown SearchType leaves the label as it was.
            if (Request["SearchType"] == "Recommended")
            {
                lblCategoryName.Text = "/推荐";
            }
            if (Request["SearchType"] == "Newest")
            {
                lblCategoryName.Text = "/最新";
            }
            if (Request["SearchType"] == "HOT")
            {
                lblCategoryName.Text = "/热门";
            }
            if (Request["SearchType"] == "EndingSoon")
            {
                lblCategoryName.Text = "/即将结束";
            }
            if (Request["SearchType"] == "BackMoreThan100")
            {
                lblCategoryName.Text = "/多数支持项目";
            }
            if (Request["SearchType"] == "WeiWei")
            {
                lblCategoryName.Text = "/微微项目";
            }
            // This check runs last and trims the value, so a blank CityCode, as forwarded when
            // none was set, keeps the earlier text; a non-blank one replaces it with the location
            // name.
            if (Request["CityCode"] != null && Request["CityCode"].Trim().Length>0)
            {
                lblCategoryName.Text = "/" + locDAL.GetLocationByCityID(Request["CityCode"]);
            }
        }
    }
}
