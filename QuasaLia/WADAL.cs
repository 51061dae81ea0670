using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using MySqlConnector;
using QuasaLia.WAModel.Common;
using QuasaLia.WAModel.Projects;
using QuasaLia.WAModel.ViewModels;

namespace QuasaLia.WADAL
{
    /// <summary>Opens connections to the site's database (connection string "WAConnection") and runs queries on it.</summary>
    public static class DbHelperSQL
    {
        static MySqlConnection Open()
        {
            MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["WAConnection"].ConnectionString);
            conn.Open();
            // the pages' SQL escapes a quote by doubling it and takes a backslash as a plain character
            new MySqlCommand("set sql_mode = concat(@@sql_mode, ',NO_BACKSLASH_ESCAPES')", conn).ExecuteNonQuery();
            return conn;
        }

        static MySqlCommand Command(MySqlConnection conn, string sql, MySqlParameter[] parameters)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        public static object GetSingle(string sql, params MySqlParameter[] parameters)
        {
            using (MySqlConnection conn = Open())
                return Command(conn, sql, parameters).ExecuteScalar();
        }

        /// <summary>Each row as a T whose properties take the columns of the same name.</summary>
        public static List<T> Query<T>(string sql, params MySqlParameter[] parameters) where T : new()
        {
            List<T> list = new List<T>();
            using (MySqlConnection conn = Open())
            using (MySqlDataReader reader = Command(conn, sql, parameters).ExecuteReader())
                while (reader.Read())
                {
                    T model = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo property = typeof(T).GetProperty(reader.GetName(i));
                        if (property != null && !reader.IsDBNull(i))
                            property.SetValue(model, Convert.ChangeType(reader.GetValue(i), Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType), null);
                    }
                    list.Add(model);
                }
            return list;
        }

        /// <summary>The where-clause as the pages pass it; an empty one means all rows.</summary>
        public static string Where(string strWhere)
        {
            return strWhere.Length > 0 ? " where " + strWhere : "";
        }

        public const string Limit = " limit @offset, @pageSize";

        /// <summary>The parameters of <see cref="Limit"/> for a page counted from 1, after the given ones.</summary>
        public static MySqlParameter[] Paging(int pageIndex, int pageSize, params MySqlParameter[] parameters)
        {
            return parameters.Concat(new[] { new MySqlParameter("@offset", (pageIndex - 1) * pageSize), new MySqlParameter("@pageSize", pageSize) }).ToArray();
        }
    }
}

namespace QuasaLia.WADAL.Common
{
    public class Company
    {
        public List<QuasaLia.WAModel.Common.Company> GetModelList(int top, string strWhere, string orderBy)
        {
            return DbHelperSQL.Query<QuasaLia.WAModel.Common.Company>("select * from company" + DbHelperSQL.Where(strWhere)
                + (orderBy.Length > 0 ? " order by " + orderBy : "") + " limit @top", new MySqlParameter("@top", top));
        }
    }

    public class Category
    {
        /// <summary>The category, null when there is none.</summary>
        public QuasaLia.WAModel.Common.Category GetModel(int categoryID)
        {
            return DbHelperSQL.Query<QuasaLia.WAModel.Common.Category>("select * from category where CategoryID=@categoryID",
                new MySqlParameter("@categoryID", categoryID)).FirstOrDefault();
        }
    }

    public class Location
    {
        /// <summary>The city's name.</summary>
        public string GetLocationByCityID(string cityCode)
        {
            return DbHelperSQL.GetSingle("select CityName from city where CityCode=@cityCode", new MySqlParameter("@cityCode", cityCode)) as string;
        }
    }
}

namespace QuasaLia.WADAL.Projects
{
    public class Project
    {
        const string NewestFirst = "project.CreateTime desc";
        /// <summary>The statuses that the public lists show, and the running ones among them.</summary>
        const string PublicStatuses = "Funded,AcceptingDonations,Expired,Live", RunningStatuses = "Live,AcceptingDonations";
        const string InStatuses = "find_in_set(project.Status, @statuses)";
        /// <summary>The largest goal of a tiny (微微) project.</summary>
        public const decimal WeiWeiMaxGoal = 500;

        /// <summary>Number of projects; an empty strWhere means all.</summary>
        public int GetCount(string strWhere)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle("select count(*) from project" + DbHelperSQL.Where(strWhere)));
        }

        /// <summary>One page (counted from 1) of the project cards that match, in the given order.</summary>
        List<ProjectShowModel> GetPage(string strWhere, string orderBy, int pageIndex, int pageSize, params MySqlParameter[] parameters)
        {
            return DbHelperSQL.Query<ProjectShowModel>("select * from projectshow project" + DbHelperSQL.Where(strWhere)
                + " order by " + orderBy + ", project.ProjectID desc" + DbHelperSQL.Limit, DbHelperSQL.Paging(pageIndex, pageSize, parameters));
        }

        /// <summary>The matching projects, newest first; the where-clause's @names take the given parameters.</summary>
        public List<ProjectShowModel> GetProjectShowModelList(string strWhere, int pageIndex, int pageSize, params MySqlParameter[] parameters)
        {
            return GetPage(strWhere, NewestFirst, pageIndex, pageSize, parameters);
        }

        List<ProjectShowModel> GetRecommended(string condition, int pageIndex, int pageSize, params MySqlParameter[] parameters)
        {
            return GetPage("project.ProjectID in (select ProjectID from recommendation where " + condition + ")", NewestFirst, pageIndex, pageSize, parameters);
        }

        /// <summary>Projects recommended under that name for the whole site.</summary>
        public List<ProjectShowModel> GetProjectShowModelListByRecommendCategory(string recommendCategory)
        {
            return GetRecommended("RecommendCategory=@recommend and CategoryID is null", 1, int.MaxValue, new MySqlParameter("@recommend", recommendCategory));
        }

        /// <summary>Projects recommended under that name for that project category.</summary>
        public List<ProjectShowModel> GetProjectShowModelListByRecommendCategory(string recommendCategory, int categoryID)
        {
            return GetRecommended("RecommendCategory=@recommend and CategoryID=@categoryID", 1, int.MaxValue,
                new MySqlParameter("@recommend", recommendCategory), new MySqlParameter("@categoryID", categoryID));
        }

        /// <summary>Projects recommended for the whole site under any of those names, each once.</summary>
        public List<ProjectShowModel> GetProjectShowModelListByRecommendCategory(RecommendCategory[] categories, int pageIndex, int pageSize)
        {
            return GetRecommended("find_in_set(RecommendCategory, @recommend) and CategoryID is null", pageIndex, pageSize,
                new MySqlParameter("@recommend", string.Join(",", categories)));
        }

        public List<ProjectShowModel> GetNewestProjectShowModelList(int pageIndex, int pageSize)
        {
            return GetPage(InStatuses, NewestFirst, pageIndex, pageSize, new MySqlParameter("@statuses", PublicStatuses));
        }

        /// <summary>热门: most backings first.</summary>
        public List<ProjectShowModel> GetHotProjectShowModelList(int pageIndex, int pageSize)
        {
            return GetPage(InStatuses, "project.BackCount desc", pageIndex, pageSize, new MySqlParameter("@statuses", PublicStatuses));
        }

        /// <summary>即将结束: still running and not yet due, soonest first.</summary>
        public List<ProjectShowModel> GetEndingProjectShowModelList(int pageIndex, int pageSize)
        {
            return GetPage(InStatuses + " and project.DueDate > now()", "project.DueDate", pageIndex, pageSize, new MySqlParameter("@statuses", RunningStatuses));
        }

        /// <summary>多数支持项目: more than 100 backings, most first.</summary>
        public List<ProjectShowModel> GetBackMoreThan100ProjectShowModelList(int pageIndex, int pageSize)
        {
            return GetPage(InStatuses + " and project.BackCount > @backCount", "project.BackCount desc", pageIndex, pageSize,
                new MySqlParameter("@statuses", PublicStatuses), new MySqlParameter("@backCount", 100));
        }

        /// <summary>微微项目: a goal of at most <see cref="WeiWeiMaxGoal"/>, newest first.</summary>
        public List<ProjectShowModel> GetWeiWeiProjectShowModelList(int pageIndex, int pageSize)
        {
            return GetPage(InStatuses + " and project.Goal <= @goal", NewestFirst, pageIndex, pageSize,
                new MySqlParameter("@statuses", PublicStatuses), new MySqlParameter("@goal", WeiWeiMaxGoal));
        }
    }

    public class ProjectUpdate
    {
        /// <summary>Updates with their project's name, newest first.</summary>
        public List<UpdateViewModel> GetUpdateList(int pageIndex, int pageSize)
        {
            return DbHelperSQL.Query<UpdateViewModel>("select projectupdate.*, project.ProjectName from projectupdate join project on project.ProjectID=projectupdate.ProjectID"
                + " order by projectupdate.UpdateTime desc, projectupdate.UpdateID desc" + DbHelperSQL.Limit, DbHelperSQL.Paging(pageIndex, pageSize));
        }

        /// <summary>The number of projects that have at least one update.</summary>
        public string GetUpdatedProjectCount()
        {
            return DbHelperSQL.GetSingle("select count(distinct ProjectID) from projectupdate").ToString();
        }
    }
}
