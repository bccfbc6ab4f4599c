-- The time log's database: created by the application when its file is missing.
CREATE TABLE Roles (
	RoleID INTEGER PRIMARY KEY,
	Name TEXT NOT NULL
);

CREATE TABLE Users (
	UserID INTEGER PRIMARY KEY AUTOINCREMENT,
	UserName TEXT NOT NULL UNIQUE,
	Name TEXT NOT NULL,
	PasswordHash TEXT NOT NULL,
	RoleID INTEGER NOT NULL REFERENCES Roles (RoleID)
);

CREATE TABLE Projects (
	ProjectID INTEGER PRIMARY KEY AUTOINCREMENT,
	Name TEXT NOT NULL
);

CREATE TABLE Categories (
	CategoryID INTEGER PRIMARY KEY AUTOINCREMENT,
	ProjectID INTEGER NOT NULL REFERENCES Projects (ProjectID),
	Name TEXT NOT NULL,
	Abbreviation TEXT NOT NULL
);

CREATE TABLE ProjectMembers (
	ProjectID INTEGER NOT NULL REFERENCES Projects (ProjectID),
	UserID INTEGER NOT NULL REFERENCES Users (UserID),
	PRIMARY KEY (ProjectID, UserID)
);

CREATE TABLE EntryLog (
	EntryLogID INTEGER PRIMARY KEY AUTOINCREMENT,
	UserID INTEGER NOT NULL REFERENCES Users (UserID),
	ProjectID INTEGER NOT NULL REFERENCES Projects (ProjectID),
	CategoryID INTEGER NOT NULL REFERENCES Categories (CategoryID),
	EntryDate DATE NOT NULL,
	Duration NUMERIC NOT NULL,
	Description TEXT NOT NULL DEFAULT ''
);

INSERT INTO Roles (RoleID, Name) VALUES (1, 'Administrator'), (2, 'ProjectManager'), (3, 'Consultant');

-- Every seeded account's password is "password".
INSERT INTO Users (UserName, Name, PasswordHash, RoleID) VALUES
	('admin@example.com', 'Ann Admin', '5E884898DA28047151D0E56F8DC6292773603D0D6AABBDD62A11EF721D1542D8', 1),
	('manager@example.com', 'Mark Manager', '5E884898DA28047151D0E56F8DC6292773603D0D6AABBDD62A11EF721D1542D8', 2),
	('consultant@example.com', 'Carl Consultant', '5E884898DA28047151D0E56F8DC6292773603D0D6AABBDD62A11EF721D1542D8', 3);

INSERT INTO Projects (Name) VALUES ('Intranet'), ('Billing');

INSERT INTO Categories (ProjectID, Name, Abbreviation) VALUES
	(1, 'Design', 'DES'), (1, 'Development', 'DEV'),
	(2, 'Analysis', 'ANA'), (2, 'Testing', 'TST');

INSERT INTO ProjectMembers (ProjectID, UserID) VALUES (1, 1), (1, 2), (1, 3), (2, 2), (2, 3);
