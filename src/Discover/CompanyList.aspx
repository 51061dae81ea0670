<%@ Page Language="C#" AutoEventWireup="true" CodeFile="CompanyList.aspx.cs" Inherits="Discover_CompanyList" %>
<%@ Reference Control="~/Discover/UserControls/CompanyItem.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /></head>
<body>
<form id="form1" runat="server">
<p><asp:Label ID="lblProjectCount" runat="server" /> 个项目</p>
<asp:Repeater ID="repeaterCompany" runat="server" OnItemDataBound="repeaterCompany_ItemDataBound">
<ItemTemplate><asp:PlaceHolder ID="ph1" runat="server" /></ItemTemplate>
</asp:Repeater>
</form>
</body>
</html>
