<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CompanyItem.ascx.cs" Inherits="Discover_UserControls_CompanyItem" %>
<% if (Company != null) { %>
<div><h3><%: Company.CompanyName %></h3><p><%: Company.Description %></p></div>
<% } %>
