-- Sample rows for the example's pick lists.
INSERT INTO OCRG VALUES (101, 'Meat suppliers', 'S'), (102, 'Packaging suppliers', 'S'), (103, 'Spice suppliers', 'S'), (201, 'Retail customers', 'C');
INSERT INTO OCRD VALUES ('S001', 'Northern Beef Ltd', 'S', 101), ('S002', 'Valley Pork Co', 'S', 101), ('S003', 'O''Brien Meats', 'S', 101),
    ('S004', 'BoxIt Packaging', 'S', 102), ('S005', 'Spice World', 'S', 103), ('C001', 'Corner Shop', 'C', 201);
INSERT INTO OPOR VALUES (1, 5001, 'Northern Beef Ltd', '2026-12-18', 'NB-77', '22', 'O'), (2, 5002, 'Northern Beef Ltd', '2026-12-20', 'NB-78', '22', 'O'),
    (3, 5003, 'Valley Pork Co', '2026-12-19', 'VP-1', '22', 'O'), (4, 5004, 'O''Brien Meats', '2026-12-22', 'OB-9', '22', 'O'),
    (5, 5005, 'BoxIt Packaging', '2026-12-17', 'BX-3', '22', 'O'), (6, 5006, 'Spice World', '2026-12-30', 'SW-5', '22', 'C');
INSERT INTO OITB VALUES (1, 'Beef'), (2, 'Pork'), (3, 'Packaging');
INSERT INTO OITM VALUES ('BEEF-01', 'Beef carcass', 1), ('BEEF-02', 'Beef forequarter', 1), ('BEEF-03', 'Beef hindquarter', 1),
    ('PORK-01', 'Pork carcass', 2), ('PORK-02', 'Pork belly', 2), ('BOX-01', 'Carton 40x30', 3), ('BOX-02', 'Carton 60x40', 3);
INSERT INTO OIBT VALUES ('B2026-001', 'BEEF-01', 12), ('B2026-002', 'BEEF-01', 4.5), ('B2026-003', 'PORK-01', 20), ('B2026-004', 'BOX-01', 0);
INSERT INTO OCRY VALUES ('AR', 'Argentina'), ('AT', 'Austria'), ('AU', 'Australia'), ('BE', 'Belgium'), ('BR', 'Brazil'), ('CA', 'Canada'),
    ('CH', 'Switzerland'), ('CZ', 'Czechia'), ('DE', 'Germany'), ('DK', 'Denmark'), ('ES', 'Spain'), ('FR', 'France'), ('GB', 'United Kingdom'),
    ('IE', 'Ireland'), ('IT', 'Italy'), ('NL', 'Netherlands'), ('NZ', 'New Zealand'), ('PL', 'Poland'), ('US', 'United States'), ('UY', 'Uruguay');
INSERT INTO PLANTS VALUES ('P01', 'Main plant'), ('P02', 'Cutting plant'), ('P03', 'Cold store');
