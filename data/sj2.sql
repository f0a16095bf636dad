-- Semester 2 progress tables, laid out as in sj1.sql.
CREATE TABLE 국 (sno INTEGER, sdan TEXT, ssub TEXT, aweekt INTEGER, sgno INTEGER);
INSERT INTO 국 VALUES (1, '1. 비유하는 표현', '비유 찾기', 24, 2401), (2, '1. 비유하는 표현', '비유로 쓰기', 25, 2501),
    (3, '2. 글의 짜임', '짜임 알기', 26, 2601), (4, '2. 글의 짜임', '요약하기', NULL, NULL);
CREATE TABLE 수 (sno INTEGER, sdan TEXT, ssub TEXT, aweekt INTEGER, sgno INTEGER);
INSERT INTO 수 VALUES (1, '1. 소수의 나눗셈', '소수 ÷ 자연수', 24, 2402), (2, '1. 소수의 나눗셈', '몫의 어림', 25, 2502);
CREATE TABLE A (sno INTEGER, sdan TEXT, ssub TEXT, aweekt INTEGER, sgno INTEGER);
CREATE TABLE B (sno INTEGER, sdan TEXT, ssub TEXT, aweekt INTEGER, sgno INTEGER);
CREATE TABLE "3과_1" (sno INTEGER, sdan TEXT, ssub TEXT, aweekt INTEGER, sgno INTEGER);
INSERT INTO "3과_1" VALUES (1, '3. 날씨와 우리 생활', '습도', 24, 2403), (2, '3. 날씨와 우리 생활', '이슬과 구름', 25, 2423);
CREATE TABLE "3과_2" (sno INTEGER, sdan TEXT, ssub TEXT, aweekt INTEGER, sgno INTEGER);
INSERT INTO "3과_2" VALUES (1, '3. 날씨와 우리 생활', '습도', 24, 2413);
