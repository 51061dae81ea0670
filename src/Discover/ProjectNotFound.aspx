<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ProjectNotFound.aspx.cs" Inherits="Discover_ProjectNotFound" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /></head>
<body>
<form id="form1" runat="server">
<p>发现 <asp:Label ID="lblCategoryName" runat="server" /> (<asp:Label ID="lblProjectCount" runat="server" /> 个项目)</p>
<p>没有找到项目。</p>
</form>
</body>
</html>
