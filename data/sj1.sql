-- Semester 1 progress tables: one per subject's first character, and 3과_<class> for the
-- specialist's classes. sgno is the year_table anow of the lesson; a lesson without one has no date.
CREATE TABLE 국 (sno INTEGER, sdan TEXT, ssub TEXT, aweekt INTEGER, sgno INTEGER);
INSERT INTO 국 VALUES (1, '1. 시의 세계', '시 읽기', 1, 101), (2, '1. 시의 세계', '시의 운율', 1, 111),
    (3, '1. 시의 세계', '시 낭송 준비', 2, 201), (4, '1. 시의 세계', '시 낭송 발표', NULL, NULL),
    (5, '2. 이야기 속으로', '인물 살펴보기', 2, 211), (6, '2. 이야기 속으로', '사건의 흐름', 3, 301),
    (7, '2. 이야기 속으로', '이야기 바꿔 쓰기', 3, 311), (8, '3. 생각을 나누어요', '토의하기', NULL, NULL);
CREATE TABLE 수 (sno INTEGER, sdan TEXT, ssub TEXT, aweekt INTEGER, sgno INTEGER);
INSERT INTO 수 VALUES (1, '1. 분수의 나눗셈', '분수 ÷ 자연수', 1, 102), (2, '1. 분수의 나눗셈', '분수 나눗셈 활용', 2, 202),
    (3, '2. 각기둥과 각뿔', '각기둥', 3, 302), (4, '2. 각기둥과 각뿔', '각뿔', 4, 402);
CREATE TABLE A (sno INTEGER, sdan TEXT, ssub TEXT, aweekt INTEGER, sgno INTEGER);
CREATE TABLE B (sno INTEGER, sdan TEXT, ssub TEXT, aweekt INTEGER, sgno INTEGER);
CREATE TABLE "3과_1" (sno INTEGER, sdan TEXT, ssub TEXT, aweekt INTEGER, sgno INTEGER);
INSERT INTO "3과_1" VALUES (1, '1. 물질의 상태', '고체와 액체', 1, 103), (2, '1. 물질의 상태', '기체', 1, 123),
    (3, '2. 자석의 성질', '자석 놀이', 2, 203), (4, '2. 자석의 성질', '자석의 극', NULL, NULL);
CREATE TABLE "3과_2" (sno INTEGER, sdan TEXT, ssub TEXT, aweekt INTEGER, sgno INTEGER);
INSERT INTO "3과_2" VALUES (1, '1. 물질의 상태', '고체와 액체', 1, 113), (2, '1. 물질의 상태', '기체', 1, 133),
    (3, '2. 자석의 성질', '자석 놀이', 2, 213);
