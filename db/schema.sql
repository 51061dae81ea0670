-- The Discover site's tables (MariaDB, utf8mb4).
create table category (CategoryID int primary key, ParentCategoryID int null, CategoryName varchar(100) not null) default charset=utf8mb4;
create table city (CityCode varchar(20) primary key, CityName varchar(100) not null) default charset=utf8mb4;
create table company (CompanyID int auto_increment primary key, CompanyName varchar(200) not null, Description text) default charset=utf8mb4;
create table project (
  ProjectID int auto_increment primary key, ProjectName varchar(200) not null, Description text,
  CategoryID int, CityCode varchar(20), Status varchar(30) not null, Goal decimal(12,2) not null,
  DueDate datetime not null, CreateTime datetime not null
) default charset=utf8mb4;
create table backing (BackingID int auto_increment primary key, ProjectID int not null, Amount decimal(12,2) not null, index (ProjectID)) default charset=utf8mb4;
-- a recommendation with no CategoryID is for the whole site
create table recommendation (ProjectID int not null, RecommendCategory varchar(30) not null, CategoryID int null) default charset=utf8mb4;
create table projectupdate (UpdateID int auto_increment primary key, ProjectID int not null, Title varchar(200) not null, Content text, UpdateTime datetime not null) default charset=utf8mb4;

-- what a project card shows
create view projectshow as
select project.*, category.CategoryName, city.CityName,
  (select ifnull(sum(Amount), 0) from backing where backing.ProjectID = project.ProjectID) as BackAmount,
  (select count(*) from backing where backing.ProjectID = project.ProjectID) as BackCount
from project left join category on category.CategoryID = project.CategoryID left join city on city.CityCode = project.CityCode;
