<%@ Page Language="C#" AutoEventWireup="true" CodeFile="SCategory.aspx.cs" Inherits="Discover_SCategory" %>
<%@ Reference Control="~/Project/UserControls/Project200X150RECOMMANDED_DISCOVER.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /></head>
<body>
<form id="form1" runat="server">
<p>发现 <asp:Label ID="lblCategoryName" runat="server" /> (<asp:Label ID="lblProjectCount" runat="server" /> 个项目)</p>
<asp:Repeater ID="repeaterProject" runat="server" OnItemDataBound="repeaterProject_ItemDataBound1">
<ItemTemplate><asp:PlaceHolder ID="ph1" runat="server" /></ItemTemplate>
</asp:Repeater>
</form>
</body>
</html>
