/*
 * Binds the update list returned for arguments 1 and 20 to rProjectUpdateList on first load. For
 * each row, ItemDataBound passes that row's UpdateViewModel to the ProjectUpdate1 control declared
 * in the row template, rather than loading a control.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using QuasaLia.WAModel.ViewModels;

public partial class Discover_UpdateList : System.Web.UI.Page
{
    QuasaLia.WADAL.Projects.ProjectUpdate updateDAL = new QuasaLia.WADAL.Projects.ProjectUpdate();
    QuasaLia.WADAL.Projects.Project projectDAL = new QuasaLia.WADAL.Projects.Project();

    /// <summary>
    /// Queries the data layer on every read; the result is not cached.
    /// </summary>
    public string UpdatedProjectCount
    {
        get {

            return updateDAL.GetUpdatedProjectCount();
              }
    
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Title = "发现英雄之旅 - 微天使";

            List<UpdateViewModel> updateViewList = updateDAL.GetUpdateList(1, 20);

            rProjectUpdateList.DataSource = updateViewList;
            rProjectUpdateList.DataBind();
                     
        }
    }
    protected void rProjectUpdateList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        Project_UserControls_UpdateItem updateItem = e.Item.FindControl("ProjectUpdate1") as Project_UserControls_UpdateItem; 

        updateItem.UpdateView = e.Item.DataItem as UpdateViewModel;
    }
}
