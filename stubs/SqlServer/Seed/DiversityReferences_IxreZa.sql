-- Stand-in for Microsoft SQL Server (for this project's tests and demo): catalog DiversityReferences_IxreZa.
-- RefID 1-3; the collection catalogs link them as 'http://tnt.diversityworkbench.de/References_IxreZa/' + RefID.
CREATE TABLE ReferenceTitle (RefID INTEGER PRIMARY KEY, Title TEXT COLLATE NOCASE, Authors TEXT COLLATE NOCASE, DateYear INTEGER, SourceTitle TEXT COLLATE NOCASE, Volume TEXT, Pages TEXT);
INSERT INTO ReferenceTitle VALUES
 (1, 'Die Seggen des westlichen Taunus', 'Müller, A.; Schmidt, P.', 2020, 'Botanik und Naturschutz in Hessen', '33', '45-67'),
 (2, 'Neufunde zur Flora von Wiesbaden', 'Weber, K.', 2021, 'Jahrbücher des Nassauischen Vereins für Naturkunde', '142', '101-118'),
 (3, 'Die Küchenschelle am Rand des Rheingaus', 'Müller, A.; Weber, K.', 2022, 'Hessische Floristische Briefe', '71', '12-19');
