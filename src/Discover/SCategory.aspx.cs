/*
 * Lists projects for one discovery filter chosen by query values: a subcategory, a SearchType
 * (Recommended, Newest, HOT, EndingSoon, BackMoreThan100, WeiWei or SUCCESS) or a CityCode. Each
 * matching branch sets the breadcrumb label, replaces projectList, binds it to repeaterProject and
 * stores a SearchCriteria with pageNumber 1 in Session["SearchCriteria"]. The branches are
 * independent ifs, so when several query values are present each one runs in turn, and the last
 * branch's label, list and criteria are what remain. An empty final list, including the case where
 * no branch matched, redirects to ProjectNotFound.aspx with the same query values.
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

public partial class Discover_SCategory : System.Web.UI.Page
{
    QuasaLia.WADAL.Common.Category categoryDAL = new QuasaLia.WADAL.Common.Category();
    QuasaLia.WADAL.Projects.Project projectDAL = new QuasaLia.WADAL.Projects.Project();
    QuasaLia.WADAL.Common.Location locDAL = new QuasaLia.WADAL.Common.Location();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Title = "发现英雄之旅 - 微天使";

           
            lblProjectCount.Text = projectDAL.GetCount("").ToString();

            // The list starts empty so that a request matching no branch still reaches the
            // redirect at the end.
            List<ProjectShowModel> projectList = new List<ProjectShowModel>();

            if (Request["CategoryID"] != null)
            {
                Category curCategory = categoryDAL.GetModel(int.Parse(Request["CategoryID"]));
                // The redirect ends the response, so below this point ParentCategoryID always has
                // a value for the cast in the breadcrumb.
                if (!curCategory.ParentCategoryID.HasValue)
                {
                    //如果选中的的主分类，重定向至FCategory.aspx页面
                    Response.Redirect("FCategory.aspx?CategoryID=" + curCategory.CategoryID + "&MainTab=Discover");
                }

                // The breadcrumb takes the form " / parent name / own name", with the parent name
                // linking to the parent's FCategory page.
                lblCategoryName.Text = " / <a href='FCategory.aspx?CategoryID=" + curCategory.ParentCategoryID + "&MainTab=Discover'>" + categoryDAL.GetModel((int)curCategory.ParentCategoryID).CategoryName + "</a> / " + curCategory.CategoryName;
                // Lists only projects in one of four statuses and in this exact category, not in
                // its children. The ID comes from the model as an int and is put into the SQL text
                // directly.
                projectList = projectDAL.GetProjectShowModelList("(project.Status='" + ProjectStatus.Funded.ToString() + "' or project.Status='" + ProjectStatus.AcceptingDonations.ToString() + "' or project.Status='" + ProjectStatus.Expired.ToString() + "' or project.Status='" + ProjectStatus.Live.ToString() + "') and project.CategoryID=" + curCategory.CategoryID, 1, 12);

                BindProjectShowModelList(projectList);

                // FilterValue carries the category ID, so the stored criteria record which
                // category this first page belongs to.
                SearchCriteria categoryCriteria = new SearchCriteria();
                categoryCriteria.SearchType = "Category";
                categoryCriteria.pageNumber = 1;
                categoryCriteria.FilterValue = curCategory.CategoryID;
                Session["SearchCriteria"] = categoryCriteria;

            }

            if (Request["SearchType"] == "Recommended")
            {
                lblCategoryName.Text = "/ 推荐";

                // Takes projects from any of the five recommend categories listed, with the same 1
                // and 12 arguments as the other lists.
                projectList = projectDAL.GetProjectShowModelListByRecommendCategory(
                           new RecommendCategory[] {
                          RecommendCategory.Recommended
                         ,RecommendCategory.HeroNewStory
                         ,RecommendCategory.HOT
                         ,RecommendCategory.Succeed
                         ,RecommendCategory.Featured
                }, 1, 12);
                BindProjectShowModelList(projectList);

                SearchCriteria recomCriteria = new SearchCriteria();
                recomCriteria.SearchType = "Recommended";
                recomCriteria.pageNumber = 1;
                Session["SearchCriteria"] = recomCriteria;


            }
            if (Request["SearchType"] == "Newest")
            {
                lblCategoryName.Text = "/ 最新";

                projectList = projectDAL.GetNewestProjectShowModelList(1, 12);
                BindProjectShowModelList(projectList);

                SearchCriteria newestCriteria = new SearchCriteria();
                newestCriteria.SearchType = "Newest";
                newestCriteria.pageNumber = 1;
                // HttpContext.Current.Session is the same session that the other branches write
                // through the Page's Session property.
                HttpContext.Current.Session["SearchCriteria"] = newestCriteria;


            }
            if (Request["SearchType"] == "HOT")
            {
                lblCategoryName.Text = "/ 热门";


                projectList = projectDAL.GetHotProjectShowModelList(1, 12);
                BindProjectShowModelList(projectList);

                SearchCriteria HotCriteria = new SearchCriteria();
                HotCriteria.SearchType = "HOT";
                HotCriteria.pageNumber = 1;
                Session["SearchCriteria"] = HotCriteria;

            }
            if (Request["SearchType"] == "EndingSoon")
            {
                lblCategoryName.Text = "/ 即将结束";


                projectList = projectDAL.GetEndingProjectShowModelList(1, 12);
                BindProjectShowModelList(projectList);

                SearchCriteria endingCriteria = new SearchCriteria();
                endingCriteria.SearchType = "EndingSoon";
                endingCriteria.pageNumber = 1;
                Session["SearchCriteria"] = endingCriteria;

            }
            if (Request["SearchType"] == "BackMoreThan100")//多数支持项目
            {
                lblCategoryName.Text = "/ 多数支持项目";

                projectList = projectDAL.GetBackMoreThan100ProjectShowModelList(1, 12);
                BindProjectShowModelList(projectList);

                SearchCriteria criteria = new SearchCriteria();
                criteria.SearchType = "BackMoreThan100";
                criteria.pageNumber = 1;
                Session["SearchCriteria"] = criteria;

            }
            if (Request["SearchType"] == "WeiWei")//微微项目
            {
                lblCategoryName.Text = "/ 微微项目";

                projectList = projectDAL.GetWeiWeiProjectShowModelList(1, 12);
                BindProjectShowModelList(projectList);

                SearchCriteria criteria = new SearchCriteria();
                criteria.SearchType = "WeiWei";
                criteria.pageNumber = 1;
                Session["SearchCriteria"] = criteria;

            }
            if (Request["SearchType"] == "SUCCESS")//成功项目
            {
                lblCategoryName.Text = "/ 成功项目";

                // Requires Funded status only; the category branch also admits AcceptingDonations,
                // Expired and Live.
                projectList = projectDAL.GetProjectShowModelList("project.Status='" + ProjectStatus.Funded.ToString() + "'"
                                                                , 1
                                                               , 12);
                BindProjectShowModelList(projectList);

                SearchCriteria criteria = new SearchCriteria();
                criteria.SearchType = "SUCCESS";
                criteria.pageNumber = 1;
                Session["SearchCriteria"] = criteria;

            }
            // Only null is tested, so a CityCode that is present but empty still enters this
            // branch and queries for an empty city code.
            if (Request["CityCode"] != null)
            {
                lblCategoryName.Text = "/" + locDAL.GetLocationByCityID(Request["CityCode"]);


                // Single quotes are doubled so the code stays inside the SQL string literal, while
                // FilterValue below keeps the raw value.
                projectList = projectDAL.GetProjectShowModelList("project.CityCode='" + Request["CityCode"].Replace("'", "''") + "'", 1
                                                                , 12);
                BindProjectShowModelList(projectList);


                SearchCriteria criteria = new SearchCriteria();
                criteria.SearchType = "City";
                criteria.pageNumber = 1;
                criteria.FilterValue = Request["CityCode"];
                Session["SearchCriteria"] = criteria;

            }

            // Query values are forwarded as received and absent ones become empty; for example, a
            // HOT search with no results goes to
            // ProjectNotFound.aspx?CategoryID=&MainTab=Discover&SearchType=HOT&CityCode=.
            if (projectList.Count <= 0)
            {
                Response.Redirect("ProjectNotFound.aspx?CategoryID=" + Request["CategoryID"] + "&MainTab=Discover" + "&SearchType=" + Request["SearchType"] + "&CityCode=" + Request["CityCode"]);
            }
        }
    }

    private void BindProjectShowModelList(List<ProjectShowModel> list)
    {
        repeaterProject.DataSource = list;
        repeaterProject.DataBind();
    }

    /// <summary>
    /// Runs once per repeater row: it loads a new Project200X150RECOMMANDED_DISCOVER control, gives
    /// it the row's ProjectShowModel and places it in the row's ph1 placeholder.
    /// </summary>
    protected void repeaterProject_ItemDataBound1(object sender, RepeaterItemEventArgs e)
    {
        PlaceHolder ph = e.Item.FindControl("ph1") as PlaceHolder;
        Project_UserControls_Project200X150RECOMMANDED_DISCOVER curProject = (Project_UserControls_Project200X150RECOMMANDED_DISCOVER)LoadControl("../Project/UserControls/Project200X150RECOMMANDED_DISCOVER.ascx");


        ProjectShowModel curProjectShowModel = e.Item.DataItem as ProjectShowModel;
        curProject.Project = curProjectShowModel;

        ph.Controls.Add(curProject);
    }
}
