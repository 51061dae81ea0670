<%@ Control Language="C#" AutoEventWireup="true" CodeFile="RecentUpdate.ascx.cs" Inherits="Discover_UserControls_RecentUpdate" %>
<% if (UpdateViewModel != null) { %>
<p><%: UpdateViewModel.ProjectName %>: <%: UpdateViewModel.Title %> (<%: UpdateViewModel.UpdateTime.ToString("yyyy-MM-dd HH:mm") %>)</p>
<% } %>
