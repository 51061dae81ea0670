<%@ Page Language="C#" AutoEventWireup="true" CodeFile="UpdateList.aspx.cs" Inherits="Discover_UpdateList" %>
<%@ Register TagPrefix="uc" TagName="UpdateItem" Src="~/Project/UserControls/UpdateItem.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /></head>
<body>
<form id="form1" runat="server">
<p><span id="updatedProjectCount"><%= UpdatedProjectCount %></span> 个项目有更新</p>
<asp:Repeater ID="rProjectUpdateList" runat="server" OnItemDataBound="rProjectUpdateList_ItemDataBound">
<ItemTemplate><uc:UpdateItem ID="ProjectUpdate1" runat="server" /></ItemTemplate>
</asp:Repeater>
</form>
</body>
</html>
