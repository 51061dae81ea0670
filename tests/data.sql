-- The tests' data, loaded after db/schema.sql into an empty database.
insert into category values (1, null, 'Education'), (2, 1, 'Schools'), (3, null, 'Health'), (4, 3, 'Clinics');
insert into city values ('BJ', '北京'), ('SH', '上海'), ('GZ', '广州');
insert into company (CompanyName, Description) select concat('Company ', 40 - seq), 'Gives' from seq_1_to_19;
insert into project values
 (1, 'Clean Water', 'Wells', 2, 'BJ', 'AcceptingDonations', 5000, now() + interval 30 day, '2026-01-01'),
 (2, 'Tom''s Library', 'Books', 2, 'SH', 'Funded', 800, now() - interval 10 day, '2026-01-02'),
 (3, 'Rural Schools', 'Desks', 2, 'BJ', 'Expired', 3000, now() - interval 5 day, '2026-01-03'),
 (4, 'Winter Coats', 'Coats', 2, 'SH', 'Live', 400, now() + interval 3 day, '2026-01-04'),
 (5, 'Hidden Draft', 'Draft', 2, 'BJ', 'Draft', 100, now() + interval 1 day, '2026-01-20'),
 (6, 'Waterwells', 'Wells', 1, 'BJ', 'AcceptingDonations', 501, now() - interval 1 day, '2026-01-06'),
 (7, 'Book Drive', 'Books', 1, 'SH', 'AcceptingDonations', 500, now() + interval 20 day, '2026-01-07'),
 (8, 'Meal Plan', 'Meals', 1, 'SH', 'Funded', 900, now() + interval 2 day, '2026-01-08'),
 (9, 'Art Class', 'Paint', 1, 'SH', 'AcceptingDonations', 600, now() + interval 25 day, '2026-01-09'),
 (10, 'Music Room', 'Pianos', 1, 'SH', 'AcceptingDonations', 700, now() + interval 26 day, '2026-01-10'),
 (11, 'Sports Day', 'Balls', 1, 'SH', 'AcceptingDonations', 800, now() + interval 27 day, '2026-01-11'),
 (12, 'Bike Share', 'Bikes', 3, 'SH', 'AcceptingDonations', 900, now() + interval 28 day, '2026-01-12'),
 (13, 'Solar Lamps', 'Lamps', 1, 'SH', 'Funded', 1000, now() - interval 3 day, '2026-01-13'),
 (14, 'Clinic Van', 'A van', 3, 'SH', 'Funded', 1100, now() - interval 4 day, '2026-01-14');
insert into backing (ProjectID, Amount) select 6, 10 from seq_1_to_101;
insert into backing (ProjectID, Amount) select 7, 10 from seq_1_to_100;
insert into backing (ProjectID, Amount) select 5, 10 from seq_1_to_150;
insert into backing (ProjectID, Amount) values (1, 25), (1, 25);
insert into recommendation values (9, 'HOT', null), (10, 'HOT', null), (11, 'HOT', null), (2, 'Succeed', null), (8, 'Succeed', null),
 (13, 'Succeed', null), (4, 'VeryVeryEasy', null), (7, 'VeryVeryEasy', null), (14, 'VeryVeryEasy', null), (9, 'Featured', null),
 (6, 'CategoryRecommended', 1), (7, 'CategoryRecommended', 1), (12, 'CategoryRecommended', 1);
insert into projectupdate (ProjectID, Title, Content, UpdateTime)
 select seq % 3 + 1, concat('Note ', 100 + seq), 'Progress', '2026-06-01' + interval seq hour from seq_1_to_21;
