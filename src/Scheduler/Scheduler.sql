-- The appointment database. Jet's counters are INT keys that a trigger numbers on insert, so the
-- keys read back as Int32.
CREATE TABLE Schedule (ScheduleID INT PRIMARY KEY, Activity TEXT, ApptDate TEXT, ApptTime TEXT, Email TEXT,
  Grouping SMALLINT, HomePhone TEXT, ClientName TEXT, ClientID INT, WorkPhone TEXT, MobilePhone TEXT,
  EntryDate DATETIME, Editor TEXT);
CREATE TRIGGER ScheduleCounter AFTER INSERT ON Schedule WHEN NEW.ScheduleID IS NULL BEGIN
  UPDATE Schedule SET ScheduleID = (SELECT IFNULL(MAX(ScheduleID), 0) + 1 FROM Schedule) WHERE rowid = NEW.rowid;
END;

CREATE TABLE Activities (ActivityID INT PRIMARY KEY, Activity TEXT);
CREATE TRIGGER ActivityCounter AFTER INSERT ON Activities WHEN NEW.ActivityID IS NULL BEGIN
  UPDATE Activities SET ActivityID = (SELECT IFNULL(MAX(ActivityID), 0) + 1 FROM Activities) WHERE rowid = NEW.rowid;
END;
INSERT INTO Activities (Activity) VALUES ('Office Visit');

-- Filled by the client record program.
CREATE TABLE Folders (FolderID INT PRIMARY KEY, FolderName TEXT, ClientFlag BIT);
CREATE TABLE Clients (ClientID INT PRIMARY KEY, LastName TEXT, FirstName TEXT, MiddleName TEXT, BirthDate DATETIME,
  Sex TEXT, Race TEXT, MaritalStatus TEXT, SpouseName TEXT, Street TEXT, City TEXT, State TEXT, PostalCode TEXT,
  HomePhone TEXT, WorkPhone TEXT, MobilePhone TEXT, AlternativePhone TEXT, FaxPhone TEXT, Email TEXT, Agent TEXT,
  EmrgcyContactName TEXT, EmrgcyContactPhone TEXT, SocialSecurityNumber TEXT, BillingID TEXT, Editor TEXT);
