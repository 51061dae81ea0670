/*
 * Shows a top-level category page. It loads the category named by the CategoryID query value and
 * sends subcategories on to SCategory.aspx. It then fills three fixed groups of project controls:
 * the category's recommended projects, six projects accepting donations and three funded ones. The
 * last two queries cover the category and every category whose parent it is. When all three lists
 * are empty the visitor is redirected to ProjectNotFound.aspx; otherwise each group is filled only
 * when its list has enough projects for every control in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using QuasaLia.WAModel.Common;
using QuasaLia.WAModel.Projects;
using MySqlConnector;

public partial class Discover_FCategory : System.Web.UI.Page
{
    QuasaLia.WADAL.Common.Category categoryDAL = new QuasaLia.WADAL.Common.Category();
    QuasaLia.WADAL.Projects.Project projectDAL = new QuasaLia.WADAL.Projects.Project();

    /// <summary>
    /// Kept in view state so the value survives postbacks; it reads 0 until it has been set.
    /// </summary>
    public int CategoryID
    {
        get
        {
            if (ViewState["CategoryID"] == null)
                return 0;
            else
                return int.Parse(ViewState["CategoryID"].ToString());

        }
        set { ViewState["CategoryID"] = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Title = "发现英雄之旅 - 微天使";

            if (Request["CategoryID"] != null)
            {
                lblProjectCount.Text = projectDAL.GetCount("").ToString();
                // int.Parse throws on a non-numeric CategoryID, so only numeric IDs get past this
                // line.
                Category curCategory = categoryDAL.GetModel(int.Parse(Request["CategoryID"]));//根据查询的ID显示指定的分类

                CategoryID = curCategory.CategoryID;
                if (curCategory.ParentCategoryID.HasValue) { 
                    // Response.Redirect ends the response here, so none of the code below runs for
                    // a subcategory.
                    Response.Redirect("SCategory.aspx?CategoryID=" + curCategory.CategoryID + "&MainTab=Discover"); 
                }

                lblCategoryName.Text = curCategory.CategoryName;

                List<ProjectShowModel> recProjects = projectDAL.GetProjectShowModelListByRecommendCategory(RecommendCategory.CategoryRecommended.ToString(), CategoryID);

                // The parameter matches the category's own row and any row naming it as parent;
                // for example, with categoryID 5, category 5 and every child with ParentCategoryID
                // 5 qualify. Both queries reuse this string, and each passes its own @categoryID
                // parameter.
                string inCategory = " and project.CategoryID in (select CategoryID from category where @categoryID in (CategoryID, ParentCategoryID))";//该分类及其二级分类的项目
                IList<ProjectShowModel> curProjects = projectDAL.GetProjectShowModelList("project.Status='" + ProjectStatus.AcceptingDonations.ToString() + "'" + inCategory
                                                              , 1, 6, new MySqlParameter("@categoryID", CategoryID));                

                IList<ProjectShowModel> succeedProjects = projectDAL.GetProjectShowModelList("project.Status='" + ProjectStatus.Funded.ToString() + "'" + inCategory
                                                              , 1, 3, new MySqlParameter("@categoryID", CategoryID));
                // CityCode is forwarded even when absent, in which case it arrives as an empty
                // value.
                if (recProjects.Count <= 0 && curProjects.Count <= 0 && succeedProjects.Count <= 0)
                {
                    Response.Redirect("ProjectNotFound.aspx?CategoryID=" + Request["CategoryID"] + "&MainTab=Discover" + "&SearchType=Recommended" + "&CityCode=" + Request["CityCode"]);
                }


                // A group that has fewer projects than controls is left unassigned rather than
                // partly filled; for example, two recommended projects set none of the three
                // controls.
                if (recProjects.Count >= 3)
                {
                    UCRecProject1.Project = recProjects[0];
                    UCRecProject2.Project = recProjects[1];
                    UCRecProject3.Project = recProjects[2];
                }

                if (curProjects.Count >= 6)
                {
                    UCProject1.Project = curProjects[0];
                    UCProject2.Project = curProjects[1];
                    UCProject3.Project = curProjects[2];
                    UCProject4.Project = curProjects[3];
                    UCProject5.Project = curProjects[4];
                    UCProject6.Project = curProjects[5];
                }

                if (succeedProjects.Count >= 3)
                {
                    UCSucceedProject1.Project = succeedProjects[0];
                    UCSucceedProject2.Project = succeedProjects[1];
                    UCSucceedProject3.Project = succeedProjects[2];
                }

            }


        }
    }


}
