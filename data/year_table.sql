-- The calendar and timetable of the sample year: four periods a school day, weeks 1-20 in
-- semester 1 and 24-43 in semester 2. anow = week * 100 + weekday * 10 + period. asubj is the
-- subject's first character, or "<character>-<grade><class>" for the specialist's classes.
CREATE TABLE time_table (u1 TEXT, st2 TEXT, stw INTEGER);
INSERT INTO time_table VALUES ('1', '3.2', 20), ('2', '8.10', 24);

CREATE TABLE year_table (anow INTEGER PRIMARY KEY, adate TEXT, amm INTEGER, mweek INTEGER, aweekt INTEGER, asubj TEXT, ailsu TEXT);
INSERT INTO year_table (anow, adate, amm, mweek, aweekt, asubj, ailsu)
WITH RECURSIVE w(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM w WHERE n < 43),
d(n) AS (SELECT 0 UNION ALL SELECT n + 1 FROM d WHERE n < 4),
p(n) AS (VALUES (1), (2), (3), (4)),
day(w, d, dt) AS (SELECT w.n, d.n, date('2026-03-02', '+' || ((w.n - 1) * 7 + d.n) || ' days') FROM w, d WHERE w.n NOT BETWEEN 21 AND 23)
SELECT w * 100 + d * 10 + p.n,
    CAST(strftime('%m', dt) AS INTEGER) || '.' || CAST(strftime('%d', dt) AS INTEGER),
    CAST(strftime('%m', dt) AS INTEGER),
    (CAST(strftime('%d', dt) AS INTEGER) + 6) / 7,
    w,
    CASE p.n WHEN 1 THEN '국' WHEN 2 THEN '수' WHEN 3 THEN '과-3' || (d % 2 + 1) ELSE CASE d WHEN 4 THEN '자-31' ELSE '국' END END,
    '1'
FROM day, p;
