-- Assessments: one table per subject (3과학 for the specialist's grade), both semesters (ahak).
-- aweekt, asigim (month), asigiw (week of month), amd (date) and sgno place each one in the year.
CREATE TABLE 국어 (prim INTEGER PRIMARY KEY, sno INTEGER, sdan TEXT, anae TEXT, aweekt INTEGER, ahak TEXT, asigim INTEGER, asigiw INTEGER, amd TEXT, sgno INTEGER);
INSERT INTO 국어 VALUES (1, 1, '1.시의 세계', '시 낭송하기', 1, '1', 3, 1, '3.2', 101),
    (2, 2, '2. 이야기 속으로', '이야기 바꿔 쓰기', 2, '1', 3, 2, '3.10', 211),
    (3, 3, '3. 생각을 나누어요', '토의 참여', 6, '1', 4, 1, '4.6', 601),
    (4, 1, '1. 비유하는 표현', '비유 글쓰기', 26, '2', 8, 4, '8.24', 2601),
    (5, 2, '2. 글의 짜임', '요약문 쓰기', 27, '2', 8, 5, '8.31', 2701);
CREATE TABLE 수학 (prim INTEGER PRIMARY KEY, sno INTEGER, sdan TEXT, anae TEXT, aweekt INTEGER, ahak TEXT, asigim INTEGER, asigiw INTEGER, amd TEXT, sgno INTEGER);
INSERT INTO 수학 VALUES (1, 1, '1. 분수의 나눗셈', '분수 나눗셈 문제 해결', 3, '1', 3, 3, '3.16', 302),
    (2, 1, '1. 소수의 나눗셈', '소수 나눗셈', 25, '2', 8, 3, '8.17', 2502);
CREATE TABLE A (prim INTEGER PRIMARY KEY, sno INTEGER, sdan TEXT, anae TEXT, aweekt INTEGER, ahak TEXT, asigim INTEGER, asigiw INTEGER, amd TEXT, sgno INTEGER);
CREATE TABLE B (prim INTEGER PRIMARY KEY, sno INTEGER, sdan TEXT, anae TEXT, aweekt INTEGER, ahak TEXT, asigim INTEGER, asigiw INTEGER, amd TEXT, sgno INTEGER);
CREATE TABLE "3과학" (prim INTEGER PRIMARY KEY, sno INTEGER, sdan TEXT, anae TEXT, aweekt INTEGER, ahak TEXT, asigim INTEGER, asigiw INTEGER, amd TEXT, sgno INTEGER);
INSERT INTO "3과학" VALUES (1, 1, '1. 물질의 상태', '물질 분류하기', 2, '1', 3, 2, '3.9', 203),
    (2, 2, '2. 자석의 성질', '자석 실험', 4, '1', 3, 4, '3.23', 403),
    (3, 1, '3. 날씨와 우리 생활', '날씨 관찰 기록', 26, '2', 8, 4, '8.24', 2603);
