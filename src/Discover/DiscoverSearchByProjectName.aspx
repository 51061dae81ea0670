<%@ Page Language="C#" AutoEventWireup="true" CodeFile="DiscoverSearchByProjectName.aspx.cs" Inherits="Discover_DiscoverSearchByProjectName" %>
<%@ Reference Control="~/Project/UserControls/ProjectItem280X210.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /></head>
<body>
<form id="form1" runat="server">
<p>搜索: <asp:Label ID="lblSearchCriteria" runat="server" /></p>
<asp:Repeater ID="repeaterProject" runat="server" OnItemDataBound="repeaterProject_ItemDataBound">
<ItemTemplate><asp:PlaceHolder ID="ph1" runat="server" /></ItemTemplate>
</asp:Repeater>
</form>
</body>
</html>
