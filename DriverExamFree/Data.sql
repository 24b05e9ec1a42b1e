-- 题库：Question表，1500道占位题目（编号1-1500）。构建时由sqlite3生成Data.Dat。
-- 每5题中有1道判断题（只有答案1、答案2）；每3题中有1道带图片，图片为imageListPicture中的键。
CREATE TABLE Question(
	QuestionID INTEGER PRIMARY KEY,
	Question TEXT,
	Ans1 TEXT,
	Ans2 TEXT,
	Ans3 TEXT,
	Ans4 TEXT,
	Picture TEXT,
	RightAns INTEGER
);

WITH RECURSIVE
	Number(i) AS (SELECT 1 UNION ALL SELECT i+1 FROM Number WHERE i<1500),
	Picture(k,Name) AS (VALUES (0,'1.1.1.19.bmp'),(1,'2.2.1.1.bmp'),(2,'2.2.2.1.bmp'),
		(3,'2.3.1.2.bmp'),(4,'2.3.2.3.bmp'),(5,'7-1.bmp'),(6,'a.bmp'),(7,'t.bmp'))
INSERT INTO Question
SELECT i,
	'占位题目' || i || (CASE WHEN i%5=0 THEN '：判断题。' ELSE '：选择题。' END),
	CASE WHEN i%5=0 THEN '正确' ELSE '选项一' END,
	CASE WHEN i%5=0 THEN '错误' ELSE '选项二' END,
	CASE WHEN i%5=0 THEN '' ELSE '选项三' END,
	CASE WHEN i%5=0 THEN '' ELSE '选项四' END,
	CASE WHEN i%3=0 THEN (SELECT Name FROM Picture WHERE k=i/3%8) ELSE '' END,
	CASE WHEN i%5=0 THEN i/5%2+1 ELSE i%4+1 END
FROM Number;
