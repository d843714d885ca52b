-- Example directory for the user picker example and the users service stand-in: a few employees in
-- ZENTAVIOCudb (015's table, sql/zentavio/015-zentavio.sql). Their login names match the resources of
-- stubs/ZENTAVIOCommonWS/TotalAgilityEngine.seed.xml. Otto Alt has left (Updated = 0).
INSERT INTO dbo."ZENTAVIOCudb" ("EmplID", "UserID", "FirstName", "LastName", "EmplClass", "ManagerID", "Mail", "Phone", "Company", "UpdatedDate", "Updated", "FullName", "FullNameCanon") VALUES
    ('100001', 'kellerj',  'Jonas', 'Keller',  '1', '100005', 'jonas.keller@corp.example', '4101', 'Zentavio',           now(), 1, 'Keller, Jonas',  'keller,jonas'),
    ('100002', 'muellerh', 'Hans',  'Müller',  '1', '100005', 'hans.mueller@corp.example', '4102', 'Zentavio',           now(), 1, 'Müller, Hans',   'mueller,hans'),
    ('100003', 'meyera',   'Anna',  'Meyer',   '2', '100002', 'anna.meyer@corp.example',   '4103', 'Northwind Partners', now(), 1, 'Meyer, Anna',    'meyer,anna'),
    ('100004', 'mertensl', 'Lea',   'Mertens', '1', '100005', 'lea.mertens@corp.example',  '4104', 'Zentavio',           now(), 1, 'Mertens, Lea',   'mertens,lea'),
    ('100005', 'vogelp',   'Paul',  'Vogel',   '1', '100005', 'paul.vogel@corp.example',   '4105', 'Zentavio',           now(), 1, 'Vogel, Paul',    'vogel,paul'),
    ('100006', 'alto',     'Otto',  'Alt',     '1', '100005', 'otto.alt@corp.example',     '4106', 'Zentavio',           now(), 0, 'Alt, Otto',      'alt,otto');
