<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ProjectItem280X210.ascx.cs" Inherits="Project_UserControls_ProjectItem280X210" %>
<% if (CurProject != null) { %>
<div><h3><%: CurProject.ProjectName %></h3>
<p><%: CurProject.Description %></p>
<p>已筹 <%: CurProject.BackAmount %> / <%: CurProject.Goal %> · 截止 <%: CurProject.DueDate.ToString("yyyy-MM-dd") %></p></div>
<% } %>
