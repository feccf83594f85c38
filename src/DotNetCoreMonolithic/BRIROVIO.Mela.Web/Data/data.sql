-- The data the site starts with, applied after schema.sql when the database file is new.
-- Fair dates are relative to the day the file is applied, so the open fair stays open.
INSERT INTO State VALUES (1, 'Gujarat');
INSERT INTO District VALUES (1, 1, 'Ahmedabad'), (2, 1, 'Anand');
INSERT INTO Block VALUES (1, 1, 'Daskroi'), (2, 2, 'Petlad');
INSERT INTO Grampanchayat VALUES (1, 1, 'Bakrol Bujrang'), (2, 2, 'Sunav');
INSERT INTO Village VALUES (1, 1, 'Bakrol Bujrang'), (2, 2, 'Sunav');
INSERT INTO SHGType VALUES (1, 'Women SHG'), (2, 'Mixed SHG');
INSERT INTO SocialCategory VALUES (1, 'General'), (2, 'SC'), (3, 'ST'), (4, 'OBC');
INSERT INTO Religion VALUES (1, 'Hindu'), (2, 'Muslim'), (3, 'Christian'), (4, 'Other');
INSERT INTO SubCategory VALUES (1, 'Handicraft'), (2, 'Handloom'), (3, 'Food Products'), (4, 'Pickles and Papad');

INSERT INTO SHG VALUES
 (1, '240101001', 'Jay Ambe Sakhi Mandal', 1, 'NRLM', '2019-06-15 00:00:00', '9876500001',
  'State Bank of India', 'Bakrol', '30112233445', '2019-07-01 00:00:00', 1, 1, 1, 1, 1),
 (2, '240202002', 'Shakti Mahila Mandal', 2, 'NGO', '2021-02-10 00:00:00', '9876500002',
  'Bank of Baroda', 'Sunav', '40556677889', NULL, 1, 2, 2, 2, 2);

INSERT INTO SHGMember VALUES
 (1, 1, '1', 'Savita Patel', '9876511111', 'Ramesh Patel', 2, 1, 1, 2),
 (2, 1, '2', 'Meena Solanki', '9876522222', 'Kanu Solanki', 2, 4, 1, 1),
 (3, 1, '3', 'Ramila Vasava', NULL, 'Dinesh Vasava', 2, 3, 1, 2),
 (4, 2, '1', 'Hina Shaikh', '9876533333', 'Salim Shaikh', 2, 4, 2, 2),
 (5, 2, '2', 'Jayesh Parmar', '9876544444', 'Mohan Parmar', 1, 2, 1, 1);

INSERT INTO Mela VALUES
 (1, 'Sakhi Mela Ahmedabad', 'Riverfront Event Centre, Ahmedabad',
  date('now', 'localtime', '+20 days') || ' 00:00:00', date('now', 'localtime', '+25 days') || ' 00:00:00', '10:00 AM to 10:00 PM',
  date('now', 'localtime', '-5 days') || ' 10:00:00', date('now', 'localtime', '+10 days') || ' 18:00:00',
  date('now', 'localtime', '+12 days') || ' 11:00:00', 60, 1, 0),
 (2, 'Saras Mela Anand', 'Town Hall Ground, Anand',
  date('now', 'localtime', '+3 days') || ' 00:00:00', date('now', 'localtime', '+8 days') || ' 00:00:00', '11:00 AM to 9:00 PM',
  date('now', 'localtime', '-30 days') || ' 10:00:00', date('now', 'localtime', '-15 days') || ' 18:00:00',
  date('now', 'localtime', '-10 days') || ' 11:00:00', 2, 1, 1);

INSERT INTO MelaSubCategory VALUES (1, 1), (1, 2), (1, 3), (2, 1), (2, 2), (2, 3), (2, 4);

INSERT INTO MelaRegistration VALUES
 (1, 2, 1, 1, '9876511111', 1, 1, date('now', 'localtime', '-20 days') || ' 12:00:00'),
 (2, 2, 2, 4, '9876533333', 4, 1, date('now', 'localtime', '-19 days') || ' 12:00:00'),
 (3, 2, 1, 2, '9876522222', 3, 0, date('now', 'localtime', '-18 days') || ' 12:00:00');
