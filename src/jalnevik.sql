-- DRAVIZA's settings. The build makes jalnevik.mdb beside the exe from this file when that file
-- isn't there yet.
CREATE TABLE all_around_value (
    inner_id INTEGER PRIMARY KEY,
    number_1 INTEGER DEFAULT 0,
    number_2 INTEGER DEFAULT 0,
    number_3 INTEGER DEFAULT 0,
    number_4 INTEGER DEFAULT 0,
    number_5 INTEGER DEFAULT 0,
    text_1 TEXT DEFAULT '',
    text_2 TEXT DEFAULT '',
    text_3 TEXT DEFAULT '',
    text_4 TEXT DEFAULT '',
    text_8 TEXT DEFAULT ''
);
-- 100005 DRAVIZA设置: interval, lines, font size, row height, font name, hide page number, no border, page URL
INSERT INTO all_around_value (inner_id, number_2, number_3, number_4, number_5, text_1, text_2, text_3, text_8)
    VALUES (100005, 10, 20, 12, 24, 'songti', '0', '0', '');
-- 100006 开机自动登陆本程序: autorun, seconds to wait
INSERT INTO all_around_value (inner_id, number_1, number_2) VALUES (100006, 0, 30);
-- 100007 主窗口显示在最前面
INSERT INTO all_around_value (inner_id, number_1) VALUES (100007, 0);
-- 100008 关闭时不退出程序为最小化
INSERT INTO all_around_value (inner_id, number_1) VALUES (100008, 0);
-- 100014 DRAVIZA登录参数设置: Chrome mode, browser path, MIS address, user name, password
INSERT INTO all_around_value (inner_id, number_1, text_1, text_2, text_3, text_4)
    VALUES (100014, 0, '', '127.0.0.1:8090', 'admin', 'admin');
