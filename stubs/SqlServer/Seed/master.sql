-- Stand-in for Microsoft SQL Server (for this project's tests and demo): the server's logins.
-- admin / Admin#2019 (db_owner, Administrator), editor / Editor#2019 (Editor), reader / Reader#2019 (Reader);
-- each may open every catalog; the roles are in each collection catalog (sys_database_principals).
CREATE TABLE Logins (LoginName TEXT COLLATE NOCASE PRIMARY KEY, Password TEXT);
INSERT INTO Logins VALUES ('admin', 'Admin#2019'), ('editor', 'Editor#2019'), ('reader', 'Reader#2019');
