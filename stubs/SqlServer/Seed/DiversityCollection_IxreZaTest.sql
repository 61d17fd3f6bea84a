-- Stand-in for Microsoft SQL Server (for this project's tests and demo): catalog DiversityCollection_IxreZaTest (test).
-- Same tables, logins, roles, project rights and status values as DiversityCollection_IxreZa; other finds and places.
-- Projects: 1 'Kartierung Hessen (Test)', 2 'Rote Liste Nachsuche (Test)'.
-- Unit  Spec  Event Proj TK/Quad  Last identification (NameID)                  Status      Notes
-- 1301  1201  1101  1    6016/1   Carex flacca (102)                            1:+         2 collectors, reference 1
-- 1302  1202  1102  1    6016/2   Carex glauca (104, synonym of 102)            none
-- 1303  1203  1103  1    6015/3   Carex flacca subsp. erythrostachys (103)      1:E         end date
-- 1304  1204  1104  2    5915/1   Primula veris (201)                           1:2         2 identifications (Primula elatior first)
-- Project 1, Carex flacca: plain 1301; with subordinate taxa + 1303; with synonyms + 1302.
-- Tables, roles, project rights, AnalysisResult and Collection: DiversityCollection.schema (run first).
INSERT INTO ProjectProxy VALUES (1, 'Kartierung Hessen (Test)'), (2, 'Rote Liste Nachsuche (Test)');
INSERT INTO CollectionExternalDatasource VALUES (1, 'Testdaten');
INSERT INTO CollectionEvent VALUES
 (1101, 'Testfläche Mainz-Gonsenheim, Sanddüne', 'Sandrasen', 2023, 5, 14, NULL, NULL, NULL, 'TT-2023-001'),
 (1102, 'Testfläche Mainz-Mombach, Großer Sand', 'Kiefernwaldrand', 2023, 6, 2, NULL, NULL, NULL, 'TT-2023-002'),
 (1103, 'Testfläche Ingelheim, Rheinufer', 'Uferböschung', 2022, 7, 1, 2022, 7, 9, NULL),
 (1104, 'Testfläche Wiesbaden, Biebricher Schlosspark', 'Parkrasen', 2023, 4, 18, NULL, NULL, NULL, 'TT-2023-003');
INSERT INTO CollectionEventLocalisation VALUES (1101, 3, '6016', '1', 'Quadrant'), (1102, 3, '6016', '2', 'Quadrant'),
 (1103, 3, '6015', '3', 'Quadrant'), (1104, 3, '5915', '1', 'Quadrant');
INSERT INTO CollectionSpecimen VALUES (1201, 1101, 1, 'Die Seggen des westlichen Taunus'), (1202, 1102, 1, NULL), (1203, 1103, NULL, NULL), (1204, 1104, NULL, NULL);
INSERT INTO CollectionProject VALUES (1201, 1), (1202, 1), (1203, 1), (1204, 2);
INSERT INTO CollectionAgent VALUES (1201, 'Test, Tina', 1), (1201, 'Probe, Paul', 2), (1202, 'Test, Tina', 1), (1203, 'Probe, Paul', 1), (1204, 'Test, Tina', 1);
INSERT INTO CollectionSpecimenPart VALUES (1201, 1, 1), (1202, 1, 2), (1203, 1, 1), (1204, 1, 2);
INSERT INTO IdentificationUnitInPart VALUES (1201, 1301, 1), (1202, 1302, 1), (1203, 1303, 1), (1204, 1304, 1);
INSERT INTO CollectionSpecimenReference VALUES (1201, 1, 'Die Seggen des westlichen Taunus', '1');
INSERT INTO IdentificationUnit VALUES (1201, 1301, NULL, 'Testfund'), (1202, 1302, NULL, NULL), (1203, 1303, NULL, NULL), (1204, 1304, NULL, NULL);
INSERT INTO Identification VALUES
 (1201, 1301, 1, '2023-05-14', 14, 5, 2023, 'Carex flacca', '102', 'determination', NULL, 'Test, Tina'),
 (1202, 1302, 1, '2023-06-02', 2, 6, 2023, 'Carex glauca', '104', 'determination', NULL, 'Test, Tina'),
 (1203, 1303, 1, '2022-07-09', 9, 7, 2022, 'Carex flacca subsp. erythrostachys', '103', 'determination', NULL, 'Probe, Paul'),
 (1204, 1304, 1, '2023-04-18', 18, 4, 2023, 'Primula elatior', '203', 'determination', NULL, 'Test, Tina'),
 (1204, 1304, 2, '2023-05-01', 1, 5, 2023, 'Primula veris', '201', 'expert assignment', NULL, 'Probe, Paul');
INSERT INTO IdentificationUnitAnalysis VALUES (1201, 1301, 2, '1', '+', 'Test, Tina', '2023-05-14', NULL),
 (1203, 1303, 2, '1', 'E', 'Probe, Paul', '2022-07-09', NULL), (1204, 1304, 2, '1', '2', 'Test, Tina', '2023-04-18', NULL);
-- URIs: the seed rows above give only the number.
UPDATE Identification SET NameURI = 'http://tnt.diversityworkbench.de/TaxonNames_Plants/' || NameURI;
UPDATE CollectionSpecimenReference SET ReferenceURI = 'http://tnt.diversityworkbench.de/References_IxreZa/' || ReferenceURI;
