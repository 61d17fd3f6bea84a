-- Stand-in for Microsoft SQL Server (for this project's tests and demo): catalog DiversityTaxonNames_Plants.
-- NameURI of a name = 'http://tnt.diversityworkbench.de/TaxonNames_Plants/' + NameID.
-- Hierarchy (NameParentID):  100 Carex > 101 Carex flava, 102 Carex flacca > 103 Carex flacca subsp. erythrostachys
--                            200 Primula > 201 Primula veris > 202 Primula veris subsp. canescens; 200 > 203 Primula elatior
--                            300 Pulsatilla > 301 Pulsatilla vulgaris
-- Synonyms (AcceptedNameID of the accepted name, NameParentID NULL): 104 Carex glauca -> 102 Carex flacca,
--   204 Primula officinalis -> 201 Primula veris, 302 Anemone pulsatilla -> 301 Pulsatilla vulgaris.
-- Accepted names have AcceptedNameID = NameID. Shared prefixes: 'Carex fla' (101, 102, 103), 'Primula veris' (201, 202).
CREATE TABLE TaxonSynonymy (NameID INTEGER PRIMARY KEY, TaxonName TEXT COLLATE NOCASE, AcceptedNameID INTEGER, AcceptedName TEXT COLLATE NOCASE, NameParentID INTEGER);
INSERT INTO TaxonSynonymy VALUES
 (100, 'Carex', 100, 'Carex', NULL),
 (101, 'Carex flava', 101, 'Carex flava', 100),
 (102, 'Carex flacca', 102, 'Carex flacca', 100),
 (103, 'Carex flacca subsp. erythrostachys', 103, 'Carex flacca subsp. erythrostachys', 102),
 (104, 'Carex glauca', 102, 'Carex flacca', NULL),
 (200, 'Primula', 200, 'Primula', NULL),
 (201, 'Primula veris', 201, 'Primula veris', 200),
 (202, 'Primula veris subsp. canescens', 202, 'Primula veris subsp. canescens', 201),
 (203, 'Primula elatior', 203, 'Primula elatior', 200),
 (204, 'Primula officinalis', 201, 'Primula veris', NULL),
 (300, 'Pulsatilla', 300, 'Pulsatilla', NULL),
 (301, 'Pulsatilla vulgaris', 301, 'Pulsatilla vulgaris', 300),
 (302, 'Anemone pulsatilla', 301, 'Pulsatilla vulgaris', NULL);
