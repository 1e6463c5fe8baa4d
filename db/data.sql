-- The rows a new install starts with: the school (on the trial, which frmdashboard's CheckLicense
-- keeps in force), its settings, the session running on the day of the install, and the user
-- ADMIN (password admin), who grants the rights of other users in User Authority.
INSERT INTO Master_School (SchoolId, School_Name, SchoolShortName, Street_Address, City, State, Zip, sSLNo)
VALUES ('SID1', 'New School', 'NS', '1, School Road', 'Town', 'State', '000000', 'TRIAL');

INSERT INTO UsrSettings (FeeDay, DefaultFeeMode, DiscountName, FinePerDay, TptFeeCalcFrom, FeeApplyFrom)
VALUES (10, 'CASH', 'Discount', 0, 'Stop', 'Year Start Date');

-- A session runs from 1 April to 31 March, named by its two years, as '2026-2027'.
INSERT INTO MasterSession (AppSession, StartDate, EndDate)
SELECT CONCAT(y, '-', y + 1), CONCAT(y, '-04-01'), CONCAT(y + 1, '-03-31')
FROM (SELECT YEAR(CURDATE()) - (MONTH(CURDATE()) < 4) AS y) AS today;

-- The SMS settings hold empty text as the Settings screen stores it: CryptorEngine.Encrypt("", true)
-- under App.config's SecurityKey, the flag 0. The first SMS save then updates this row.
INSERT INTO mSettingOther SELECT 'SID1', AppSession, e, e, e, 0, e, e, e
FROM MasterSession, (SELECT 'uDBSnHgVNbQjfaKGPINlZ6oaVjNYgzorlvXV+snT5z8=' AS e) AS blank;

INSERT INTO UserMaster (UsrId, UserName, UsrPwd) VALUES ('USR1', 'ADMIN', 'admin');
