<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Index.aspx.cs" Inherits="Discover_Index" %>
<%@ Register TagPrefix="uc" TagName="Project" Src="~/Project/UserControls/Project200X150RECOMMANDED_DISCOVER.ascx" %>
<%@ Register TagPrefix="uc" TagName="RecentUpdate" Src="~/Discover/UserControls/RecentUpdate.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /></head>
<body>
<form id="form1" runat="server">
<p><asp:Label ID="lblProjectCount" runat="server" /> 个项目 · <a href="SCategory.aspx?SearchType=Newest">最新</a>
 · <a href="CompanyList.aspx">企业</a> · <a href="UpdateList.aspx">更新</a> · <a href="mostrecentlyprojectrss.aspx">RSS</a></p>
<h2>特色推荐项目</h2>
<uc:Project ID="UCRecProject1" runat="server" /><uc:Project ID="UCRecProject2" runat="server" /><uc:Project ID="UCRecProject3" runat="server" />
<h2>新手需要知道</h2>
<uc:Project ID="UCHotProject1" runat="server" /><uc:Project ID="UCHotProject2" runat="server" /><uc:Project ID="UCHotProject3" runat="server" />
<h2>成功项目</h2>
<uc:Project ID="UCSucceedProject1" runat="server" /><uc:Project ID="UCSucceedProject2" runat="server" /><uc:Project ID="UCSucceedProject3" runat="server" />
<h2>最近更新</h2>
<uc:RecentUpdate ID="UCRecentUpdate1" runat="server" /><uc:RecentUpdate ID="UCRecentUpdate2" runat="server" /><uc:RecentUpdate ID="UCRecentUpdate3" runat="server" />
</form>
</body>
</html>
