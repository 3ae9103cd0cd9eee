-- Stand-in for the client record program, which fills Clients and Folders: a few clients, each with
-- its folder (FolderID = ClientID, ClientFlag true). The start command loads it into a new database.
INSERT INTO Clients VALUES (1, 'Adams', 'Ruth', 'L', '1950-04-02 00:00:00', 'Female', 'White', 'Married', 'Paul Adams',
  '12 Elm Street', 'Springfield', 'IL', '62701', '217-555-0101', '217-555-0102', '217-555-0103', '', '',
  'ruth.adams@example.com', '', 'Paul Adams', '217-555-0104', '000-00-0001', 'B-1001', 'Intake');
INSERT INTO Clients VALUES (2, 'Baker', 'Tom', 'J', '1962-11-20 00:00:00', 'Male', 'Black', 'Single', '',
  '8 Oak Avenue', 'Springfield', 'IL', '62702', '217-555-0201', '', '217-555-0203', '', '',
  'tom.baker@example.com', '', 'Ann Baker', '217-555-0204', '000-00-0002', 'B-1002', 'Intake');
INSERT INTO Clients VALUES (3, 'Chen', 'Li', '', '1978-06-15 00:00:00', 'Female', 'Asian', 'Married', 'Wei Chen',
  '3 Pine Road', 'Riverton', 'IL', '62561', '217-555-0301', '217-555-0302', '', '', '',
  'li.chen@example.com', '', 'Wei Chen', '217-555-0304', '000-00-0003', 'B-1003', 'Intake');
INSERT INTO Folders VALUES (1, 'Adams Ruth 1950-04-02', 1);
INSERT INTO Folders VALUES (2, 'Baker Tom 1962-11-20', 1);
INSERT INTO Folders VALUES (3, 'Chen Li 1978-06-15', 1);
