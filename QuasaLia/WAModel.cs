using System;

namespace QuasaLia.WAModel.Common
{
    public class Company
    {
        public int CompanyID { get; set; }
        public string CompanyName { get; set; }
        public string Description { get; set; }
    }

    public class Category
    {
        public int CategoryID { get; set; }
        public int? ParentCategoryID { get; set; }
        public string CategoryName { get; set; }
    }

    /// <summary>What a project card shows.</summary>
    public class ProjectShowModel
    {
        public int ProjectID { get; set; }
        public string ProjectName { get; set; }
        public string Description { get; set; }
        public string CategoryName { get; set; }
        public string CityName { get; set; }
        public string Status { get; set; }
        public decimal Goal { get; set; }
        /// <summary>Sum of the project's backings.</summary>
        public decimal BackAmount { get; set; }
        /// <summary>Number of the project's backings.</summary>
        public int BackCount { get; set; }
        public DateTime DueDate { get; set; }
        public DateTime CreateTime { get; set; }
    }
}

namespace QuasaLia.WAModel.Projects
{
    /// <summary>A project's Status column holds the name.</summary>
    public enum ProjectStatus { Live, AcceptingDonations, Funded, Expired }

    /// <summary>A recommendation row holds the name.</summary>
    public enum RecommendCategory { CategoryRecommended, HOT, Succeed, VeryVeryEasy, Recommended, HeroNewStory, Featured }

    /// <summary>The criteria of the last list shown, kept in the session.</summary>
    public class SearchCriteria
    {
        public string SearchType { get; set; }
        public int pageNumber { get; set; }
        public object FilterValue { get; set; }
    }
}

namespace QuasaLia.WAModel.ViewModels
{
    public class UpdateViewModel
    {
        public int UpdateID { get; set; }
        public int ProjectID { get; set; }
        public string ProjectName { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
