/*
 * Builds the discovery landing page on first load: three recent project updates, the project
 * total, and three groups of three projects taken from recommend categories. recProjects comes
 * from the HOT category and fills the UCRecProject controls. hotProjects comes from VeryVeryEasy
 * and fills UCHotProject, and succeedProjects comes from Succeed and fills UCSucceedProject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using QuasaLia.WAModel.Common;
using QuasaLia.WADAL.Common;
using QuasaLia.WADAL.Projects;
using QuasaLia.WAModel.Projects;
using QuasaLia.WAModel.ViewModels;

public partial class Discover_Index : System.Web.UI.Page
{
    QuasaLia.WADAL.Common.Category categoryDAL = new QuasaLia.WADAL.Common.Category();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Title = "发现英雄之旅 - 微天使";

            ShowLast3ProjectUpdate();


            QuasaLia.WADAL.Projects.Project projectDAL = new QuasaLia.WADAL.Projects.Project();
            lblProjectCount.Text = projectDAL.GetCount("").ToString();
            List<ProjectShowModel> recProjects = projectDAL.GetProjectShowModelListByRecommendCategory(RecommendCategory.HOT.ToString());
            List<ProjectShowModel> hotProjects = projectDAL.GetProjectShowModelListByRecommendCategory(RecommendCategory.VeryVeryEasy.ToString());
            List<ProjectShowModel> succeedProjects = projectDAL.GetProjectShowModelListByRecommendCategory(RecommendCategory.Succeed.ToString());

            // If any one list holds fewer than three projects, none of the nine controls is
            // assigned, even for lists that are full.
            if (recProjects.Count < 3 || hotProjects.Count < 3 || succeedProjects.Count < 3)
            { return; }

            //特色推荐项目
            UCRecProject1.Project = recProjects[0];
            UCRecProject2.Project = recProjects[1];
            UCRecProject3.Project = recProjects[2];

        
            //新手需要知道
            UCHotProject1.Project = hotProjects[0];
            UCHotProject2.Project = hotProjects[1];
            UCHotProject3.Project = hotProjects[2];

            //成功项目
            UCSucceedProject1.Project = succeedProjects[0];
            UCSucceedProject2.Project = succeedProjects[1];
            UCSucceedProject3.Project = succeedProjects[2];           
        }
    }

    /// <summary>
    /// Asks for the first page of three updates and assigns them only if exactly three come back; a
    /// null list or a shorter one leaves all three controls unset.
    /// </summary>
    private void ShowLast3ProjectUpdate()
    {
        QuasaLia.WADAL.Projects.ProjectUpdate projectUpdateDAL = new QuasaLia.WADAL.Projects.ProjectUpdate();

        IList<UpdateViewModel> updatelist = projectUpdateDAL.GetUpdateList(1, 3);

        if (updatelist != null && updatelist.Count == 3)
        {
            UCRecentUpdate1.UpdateViewModel = updatelist[0];
            UCRecentUpdate2.UpdateViewModel = updatelist[1];
            UCRecentUpdate3.UpdateViewModel = updatelist[2];
        }

    }
}
