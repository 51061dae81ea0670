<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Project200X150RECOMMANDED_DISCOVER.ascx.cs" Inherits="Project_UserControls_Project200X150RECOMMANDED_DISCOVER" %>
<% if (Project != null) { %>
<div><h3><%: Project.ProjectName %></h3>
<p><%: Project.CategoryName %> · <%: Project.CityName %></p>
<p>目标 <%: Project.Goal %> · 已筹 <%: Project.BackAmount %> · <%: Project.BackCount %> 人支持 · 截止 <%: Project.DueDate.ToString("yyyy-MM-dd") %></p></div>
<% } %>
