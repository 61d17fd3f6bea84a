-- Stand-in for Microsoft SQL Server (for this project's tests and demo): catalog DiversityCollection_IxreZa (production).
-- Logins (see master.sql): admin = db_owner + Administrator, projects 1 and 2 read-write; editor = Editor, project 1
--   read-write, project 2 read-only; reader = Reader, project 1 read-only.
-- Projects: 1 'Kartierung Hessen', 2 'Rote Liste Nachsuche'. One event and one specimen per find; TK25 = Location1,
--   quadrant = Location2 (LocalisationSystemID 3). Status = AnalysisID 2 (AnalysisNumber: AnalysisResult, highest is current).
-- Unit Spec Event Proj TK/Quad   Last identification (NameID)                  Status        Notes
-- 301  201  101   1    5813/1    Carex flacca (102)                            1:+, 2:3      2 collectors (Schmidt first), reference 1, dated
-- 302  202  102   1    5813/24   Carex flacca subsp. erythrostachys (103)      1:D           end date
-- 303  203  103   1    5814/3    Carex glauca (104, synonym of 102)            none          2 identifications (Carex flava first), reference 2
-- 304  204  104   1    5915/2    Carex flava (101)                             1:+           2 collectors, year only
-- 305  205  105   1    5915/4    Primula veris (201)                           1:2           2 identifications (Primula elatior first),
--                                                                                            LastIdentificationCache stale ('Primula elatior')
-- 306  206  106   1    5814/1    Pulsatilla vulgaris (301)                     1:K, 2:2      2 collectors, reference 3
-- 307  207  107   1    5916/3    Carex flacca (102)                            1:2           (also an AnalysisID 1 value)
-- 308  208  108   2    5814/2    Carex flacca (102)                            1:+
-- 309  209  109   2    5916/1    Primula veris subsp. canescens (202)          none          reference 1
-- Project 1, Carex flacca: plain 301, 307; with subordinate taxa + 302; with synonyms + 303.
-- AnalysisResult (AnalysisID 2, DisplayText = AnalysisResult but 'D - Daten unzureichend'): - + 0 1 2..9 99 D E I K U X Z.
-- Tables, roles, project rights, AnalysisResult and Collection: DiversityCollection.schema (run first).
INSERT INTO ProjectProxy VALUES (1, 'Kartierung Hessen'), (2, 'Rote Liste Nachsuche');
INSERT INTO CollectionExternalDatasource VALUES (1, 'Kartierung Hessen 2016-2022'), (2, 'Altdaten Herbar');
INSERT INTO CollectionEvent VALUES
 (101, 'Nastätten, Mühlbachtal', 'Feuchte Wiese am Quellaustritt', 2019, 5, 12, NULL, NULL, NULL, 'AM-2019-017'),
 (102, 'Miehlen, Wegrand am Sportplatz', 'Kalkhaltiger Wegrand', 2018, 6, 1, 2018, 6, 15, 'PS-2018-004'),
 (103, 'Bad Schwalbach, Aarhang', 'Magerrasen', 2020, 7, 3, NULL, NULL, NULL, 'AM-2020-031'),
 (104, 'Wiesbaden-Dotzheim, Kohlheck', 'Lichter Waldrand auf Kalk', 2017, NULL, NULL, NULL, NULL, NULL, NULL),
 (105, 'Wiesbaden, Schiersteiner Hafen', 'Böschung, Halbtrockenrasen', 2019, 4, 20, 2019, 4, 22, 'KW-2019-002'),
 (106, 'Hohenstein, Burgberg', 'Felsbandrasen', 2021, 4, 2, NULL, NULL, NULL, 'AM-2021-008'),
 (107, 'Hochheim, Weinbergsrand', 'Brache', 2016, 5, 30, NULL, NULL, NULL, 'PS-2016-011'),
 (108, 'Bad Schwalbach, Aartalwiesen', 'Nasswiese', 2022, 6, 10, NULL, NULL, NULL, 'MF-2022-001'),
 (109, 'Flörsheim, Mainhang', 'Halbtrockenrasen', 2022, 5, 1, NULL, NULL, NULL, 'MF-2022-002');
INSERT INTO CollectionEventLocalisation VALUES
 (101, 3, '5813', '1', 'Quadrant'), (101, 8, '7.8012', '50.2031', '50 m'), (102, 3, '5813', '24', 'Viertelquadrant'),
 (103, 3, '5814', '3', 'Quadrant'), (104, 3, '5915', '2', 'Quadrant'), (105, 3, '5915', '4', 'Quadrant'),
 (106, 3, '5814', '1', 'Quadrant'), (106, 8, '8.0654', '50.1755', '20 m'), (107, 3, '5916', '3', 'Quadrant'),
 (108, 3, '5814', '2', 'Quadrant'), (109, 3, '5916', '1', 'Quadrant');
INSERT INTO CollectionSpecimen VALUES
 (201, 101, 1, 'Die Seggen des westlichen Taunus'), (202, 102, 2, NULL), (203, 103, 1, 'Neufunde zur Flora von Wiesbaden'),
 (204, 104, 2, NULL), (205, 105, NULL, NULL), (206, 106, 1, 'Die Küchenschelle am Rand des Rheingaus'), (207, 107, 1, NULL),
 (208, 108, NULL, NULL), (209, 109, NULL, 'Die Seggen des westlichen Taunus');
INSERT INTO CollectionProject VALUES (201, 1), (202, 1), (203, 1), (204, 1), (205, 1), (206, 1), (207, 1), (208, 2), (209, 2);
INSERT INTO CollectionAgent VALUES
 (201, 'Müller, Anna', 2), (201, 'Schmidt, Peter', 1), (202, 'Schmidt, Peter', 1), (203, 'Müller, Anna', 1),
 (204, 'Weber, Klaus', 1), (204, 'Müller, Anna', 2), (205, 'Weber, Klaus', 1), (206, 'Müller, Anna', 1), (206, 'Weber, Klaus', 2),
 (207, 'Schmidt, Peter', 1), (208, 'Fischer, Maria', 1), (209, 'Fischer, Maria', 1);
INSERT INTO CollectionSpecimenPart VALUES (201, 1, 1), (202, 1, 2), (203, 1, 1), (204, 1, 2), (205, 1, 1), (206, 1, 2), (207, 1, 1), (208, 1, 2), (209, 1, 1);
INSERT INTO IdentificationUnitInPart VALUES (201, 301, 1), (202, 302, 1), (203, 303, 1), (204, 304, 1), (205, 305, 1), (206, 306, 1), (207, 307, 1), (208, 308, 1), (209, 309, 1);
INSERT INTO CollectionSpecimenReference VALUES
 (201, 1, 'Die Seggen des westlichen Taunus', '1'),
 (203, 2, 'Neufunde zur Flora von Wiesbaden', '2'),
 (206, 3, 'Die Küchenschelle am Rand des Rheingaus', '3'),
 (209, 1, 'Die Seggen des westlichen Taunus', '1');
INSERT INTO IdentificationUnit VALUES (201, 301, NULL, 'reichlich, etwa 50 Horste'), (202, 302, NULL, NULL), (203, 303, NULL, 'Beleg nachbestimmt'),
 (204, 304, NULL, NULL), (205, 305, NULL, 'Cache veraltet (für die Wartung)'), (206, 306, NULL, '12 blühende Pflanzen'), (207, 307, NULL, NULL),
 (208, 308, NULL, NULL), (209, 309, NULL, NULL);
INSERT INTO Identification VALUES
 (201, 301, 1, '2019-05-12', 12, 5, 2019, 'Carex flacca', '102', 'determination', NULL, 'Müller, Anna'),
 (202, 302, 1, '2018-06-20', 20, 6, 2018, 'Carex flacca subsp. erythrostachys', '103', 'determination', NULL, 'Schmidt, Peter'),
 (203, 303, 1, '2020-07-03', 3, 7, 2020, 'Carex flava', '101', 'determination', NULL, 'Müller, Anna'),
 (203, 303, 2, '2021-02-15', 15, 2, 2021, 'Carex glauca', '104', 'expert assignment', 'Revision', 'Weber, Klaus'),
 (204, 304, 1, '2017-09-01', 1, 9, 2017, 'Carex flava', '101', 'determination', NULL, 'Weber, Klaus'),
 (205, 305, 1, '2019-04-22', 22, 4, 2019, 'Primula elatior', '203', 'determination', NULL, 'Weber, Klaus'),
 (205, 305, 2, '2019-05-02', 2, 5, 2019, 'Primula veris', '201', 'expert assignment', NULL, 'Müller, Anna'),
 (206, 306, 1, '2021-04-02', 2, 4, 2021, 'Pulsatilla vulgaris', '301', 'determination', NULL, 'Müller, Anna'),
 (207, 307, 1, '2016-05-30', 30, 5, 2016, 'Carex flacca', '102', 'determination', NULL, 'Schmidt, Peter'),
 (208, 308, 1, '2022-06-10', 10, 6, 2022, 'Carex flacca', '102', 'determination', NULL, 'Fischer, Maria'),
 (209, 309, 1, '2022-05-01', 1, 5, 2022, 'Primula veris subsp. canescens', '202', 'determination', NULL, 'Fischer, Maria');
UPDATE IdentificationUnit SET LastIdentificationCache = 'Primula elatior' WHERE IdentificationUnitID = 305;
INSERT INTO IdentificationUnitAnalysis VALUES
 (201, 301, 2, '1', '+', 'Müller, Anna', '2019-05-12', NULL), (201, 301, 2, '2', '3', 'Weber, Klaus', '2020-05-20', 'Bestand kleiner'),
 (202, 302, 2, '1', 'D', 'Schmidt, Peter', '2018-06-20', NULL), (204, 304, 2, '1', '+', 'Weber, Klaus', '2017-09-01', NULL),
 (205, 305, 2, '1', '2', 'Weber, Klaus', '2019-04-22', NULL), (206, 306, 2, '1', 'K', 'Müller, Anna', '2021-04-02', NULL),
 (206, 306, 2, '2', '2', 'Müller, Anna', '2022-04-10', NULL), (207, 307, 2, '1', '2', 'Schmidt, Peter', '2016-05-30', NULL),
 (207, 307, 1, '1', 'b', 'Schmidt, Peter', '2016-05-30', NULL), (208, 308, 2, '1', '+', 'Fischer, Maria', '2022-06-10', NULL);
-- URIs: the seed rows above give only the number.
UPDATE Identification SET NameURI = 'http://tnt.diversityworkbench.de/TaxonNames_Plants/' || NameURI;
UPDATE CollectionSpecimenReference SET ReferenceURI = 'http://tnt.diversityworkbench.de/References_IxreZa/' || ReferenceURI;
