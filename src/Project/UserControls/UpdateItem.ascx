<%@ Control Language="C#" AutoEventWireup="true" CodeFile="UpdateItem.ascx.cs" Inherits="Project_UserControls_UpdateItem" %>
<% if (UpdateView != null) { %>
<div><h3><%: UpdateView.Title %></h3>
<p><%: UpdateView.ProjectName %> · <%: UpdateView.UpdateTime.ToString("yyyy-MM-dd HH:mm") %></p>
<p><%: UpdateView.Content %></p></div>
<% } %>
