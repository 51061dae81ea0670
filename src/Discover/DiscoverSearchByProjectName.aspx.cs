/*
 * Finds projects whose name contains the KeyWord query value and binds the result to
 * repeaterProject on first load. Each bound row gets its own ProjectItem280X210 user control,
 * which is given the row's ProjectShowModel and placed in the row's ph1 placeholder.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using QuasaLia.WAModel.Common;

public partial class Discover_DiscoverSearchByProjectName : System.Web.UI.Page
{
    QuasaLia.WADAL.Projects.Project projectDAL = new QuasaLia.WADAL.Projects.Project();
   
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Title = "发现英雄之旅 - 微天使";

            // A missing or empty KeyWord leaves the repeater unbound, so the page shows no results
            // and no search text.
            if (Request["KeyWord"] != null && Request["KeyWord"].Length > 0)
            {

                List<ProjectShowModel> projectList = new List<ProjectShowModel>();
                // The label shows the keyword HTML-encoded, so any markup in it appears as text.
                lblSearchCriteria.Text = HttpUtility.HtmlEncode(Request["KeyWord"]);

                // Single quotes are doubled so the keyword stays inside the LIKE literal; for
                // example O'Neil becomes ProjectName like '%O''Neil%'. The arguments 1 and 12 ask
                // for the first page of results.
                projectList = projectDAL.GetProjectShowModelList("ProjectName like '%" + Request["KeyWord"].Replace("'", "''") + "%'", 1
                                                               , 12);
                BindProjectShowModelList(projectList);

            }
        }

    }

    private void BindProjectShowModelList(List<ProjectShowModel> list)
    {
        repeaterProject.DataSource = list;
        repeaterProject.DataBind();
    }

    protected void repeaterProject_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        PlaceHolder ph = e.Item.FindControl("ph1") as PlaceHolder;
        Project_UserControls_ProjectItem280X210 curProject = (Project_UserControls_ProjectItem280X210)LoadControl("../Project/UserControls/ProjectItem280X210.ascx");


        ProjectShowModel curProjectShowModel = e.Item.DataItem as ProjectShowModel;
        curProject.CurProject = curProjectShowModel;

        ph.Controls.Add(curProject);
    }
}
