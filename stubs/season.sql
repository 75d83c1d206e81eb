-- Stand-in for a season database (.mdb) of the Microsoft Jet 4.0 OLE DB provider: the season's own
-- tables in their plainest form, only the columns the program reads or writes, with a small sample
-- season. Make an SQLite file of it: sqlite3 NPIII_Sample.mdb < stubs/season.sql
-- The program creates the zz* tables itself. Jet's Integer is 32-bit; Bats and Throws hold L, R or
-- B; IsPitcher is 1 or 0; OnActiveRoster is Jet's True, -1.

CREATE TABLE SSISeasonSpecific (ID Integer PRIMARY KEY, SeasonYear Integer, APRSpreadsheet Integer);
CREATE TABLE Team (TeamID Integer PRIMARY KEY, ShortName Text(50));
CREATE TABLE Player (PlayerID Integer PRIMARY KEY, ShortName Text(50), CardNameOne Text(50),
    CardNameTwo Text(50), Bats Text(1), Throws Text(1), IsPitcher Integer, Balks1988 Integer);
CREATE TABLE PlayerTeam (PlayerID Integer, TeamID Integer, OnActiveRoster Integer);
CREATE TABLE PlayerTeamBefore (PlayerID Integer, TeamID Integer, OnActiveRoster Integer);

INSERT INTO SSISeasonSpecific VALUES (1, 1987, 1);

INSERT INTO Team VALUES (1, 'Harbor City');
INSERT INTO Team VALUES (2, 'Lakeview');
INSERT INTO Team VALUES (3, 'Mill Creek');
INSERT INTO Team VALUES (4, 'Pine Ridge');

INSERT INTO Player VALUES (1, 'Sam Archer', 'Sam', 'Archer', 'R', 'R', 0, 0);
INSERT INTO Player VALUES (2, 'Lou Benton', 'Lou', 'Benton', 'L', 'L', 1, 1);
INSERT INTO Player VALUES (3, 'Ray Castillo', 'Ray', 'Castillo', 'B', 'R', 0, 0);
INSERT INTO Player VALUES (4, 'Ed Dorsey', 'Ed', 'Dorsey', 'R', 'R', 1, 2);
INSERT INTO Player VALUES (5, 'Al Fenwick', 'Al', 'Fenwick', 'L', 'R', 0, 0);
INSERT INTO Player VALUES (6, 'Joe Garza', 'Joe', 'Garza', 'R', 'R', 0, 0);
INSERT INTO Player VALUES (7, 'Ted Holloway', 'Ted', 'Holloway', 'R', 'L', 1, 0);
INSERT INTO Player VALUES (8, 'Bud Ingram', 'Bud', 'Ingram', 'B', 'R', 0, 0);

INSERT INTO PlayerTeam VALUES (1, 1, -1);
INSERT INTO PlayerTeam VALUES (2, 1, -1);
INSERT INTO PlayerTeam VALUES (3, 2, -1);
INSERT INTO PlayerTeam VALUES (4, 2, -1);
INSERT INTO PlayerTeam VALUES (5, 3, -1);
INSERT INTO PlayerTeam VALUES (6, 3, -1);
INSERT INTO PlayerTeam VALUES (7, 4, -1);
INSERT INTO PlayerTeam VALUES (8, 4, -1);

INSERT INTO PlayerTeamBefore SELECT PlayerID, TeamID, OnActiveRoster FROM PlayerTeam;
