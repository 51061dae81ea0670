<%@ Page Language="C#" AutoEventWireup="true" CodeFile="FCategory.aspx.cs" Inherits="Discover_FCategory" %>
<%@ Register TagPrefix="uc" TagName="Project" Src="~/Project/UserControls/Project200X150RECOMMANDED_DISCOVER.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /></head>
<body>
<form id="form1" runat="server">
<h1><asp:Label ID="lblCategoryName" runat="server" /></h1>
<p><asp:Label ID="lblProjectCount" runat="server" /> 个项目</p>
<h2>推荐项目</h2>
<uc:Project ID="UCRecProject1" runat="server" /><uc:Project ID="UCRecProject2" runat="server" /><uc:Project ID="UCRecProject3" runat="server" />
<h2>正在募捐</h2>
<uc:Project ID="UCProject1" runat="server" /><uc:Project ID="UCProject2" runat="server" /><uc:Project ID="UCProject3" runat="server" />
<uc:Project ID="UCProject4" runat="server" /><uc:Project ID="UCProject5" runat="server" /><uc:Project ID="UCProject6" runat="server" />
<h2>成功项目</h2>
<uc:Project ID="UCSucceedProject1" runat="server" /><uc:Project ID="UCSucceedProject2" runat="server" /><uc:Project ID="UCSucceedProject3" runat="server" />
</form>
</body>
</html>
