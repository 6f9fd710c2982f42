-- Seed data of the InvoiceServer stand-in (a stand-in for the tax office's network-invoice server):
-- one taxpayer, its clerks, invoice kinds, invoice stock ranges, items, quotas and the sysVar rows of 72161.
-- Loaded once, when the server's data file is new.
CREATE TABLE nsr (nsrbm TEXT PRIMARY KEY, nsr_sxh TEXT, nsrmc TEXT, swjgdm TEXT, swjgmc TEXT, nsrsbh TEXT, lxdh TEXT, nsrzt TEXT,
  hy_dm TEXT, hy_mc TEXT, yhzh TEXT, yhmc TEXT, gsdjzh TEXT, dz TEXT, sdhbz TEXT, swdjlx TEXT, rz_sfjq TEXT, rz_yxq TEXT, rz_xx TEXT, sfsj TEXT);
CREATE TABLE kpy (ccode TEXT PRIMARY KEY, nsrbm TEXT, cname TEXT, pwd TEXT, sfzh TEXT, lxdh TEXT, ca TEXT);
CREATE TABLE fpzl (fpzlbm TEXT PRIMARY KEY, fpzlmc TEXT);
CREATE TABLE fplg (nsrbm TEXT, fpzlbm TEXT, fpdm TEXT, zmdm TEXT, qshm TEXT, zzhm TEXT, dqhm TEXT, lgrq TEXT);
CREATE TABLE pmxx (nsrbm TEXT, pmbm TEXT, pmmc TEXT, ggxh TEXT, dw TEXT, dj TEXT, sl TEXT, fpzlbm TEXT, zmdm TEXT, zm_mc TEXT);
CREATE TABLE xmxx (nsrbm TEXT, xmbm TEXT, xmmc TEXT, xmdz TEXT);
CREATE TABLE kprycqx (ccode TEXT, fpzlbm TEXT, hczs TEXT, hcsj TEXT, hcje TEXT, hcfsje TEXT, cdebsje TEXT, zmdm TEXT, qxyf TEXT, ykpze TEXT, ychze TEXT, dzkpxe TEXT);
CREATE TABLE sysvar (bllb TEXT, name TEXT, value TEXT);
-- casign: the tax office's RSA key (.NET XML) that signs the replies kept on USB CA keys.
CREATE TABLE casign (rsakey TEXT);
CREATE TABLE cdesl (zsxm TEXT, zmdm TEXT, qsje TEXT, sl TEXT);
CREATE TABLE cdesq (bsid INTEGER PRIMARY KEY, nsrbm TEXT, ccode TEXT, zsxm TEXT, zmdm TEXT, fpje TEXT, sl TEXT, se TEXT, sqsj TEXT, kkzt TEXT, kksj TEXT);
CREATE TABLE dlrz (nsrbm TEXT, version TEXT, dlsj TEXT);
CREATE TABLE ygz (nsrbm TEXT PRIMARY KEY, ygbz TEXT, ygsj TEXT);
CREATE TABLE xtxx (xtxxdm INTEGER PRIMARY KEY, xxfqf TEXT, xxxslx TEXT, xxfslx TEXT, xxzt TEXT, xxbt TEXT, xxnr TEXT, jsdx TEXT, xscs TEXT,
  xxyxqq TEXT, xxyxqz TEXT, xxurl TEXT, czry TEXT, bcrq TEXT, bz TEXT, extend1 TEXT, extend2 TEXT, extend3 TEXT, extend4 TEXT, extend5 TEXT);

INSERT INTO nsr VALUES ('440300000000001', '1000001', '深圳市示例商贸有限公司', '14403000000', '深圳市南山区税务局', '440300000000001', '0755-00000000', '1',
  '5200', '批发和零售业', '4000000000000000001', '示例银行南山支行', '440300000000001', '深圳市南山区示例路1号', '0', '1', '1', '2099-12-31', '', '0');
INSERT INTO casign VALUES ('<RSAKeyValue><Modulus>jgb34iL91Vntt3IgRWaLJYvHR3ZkYrsaYMxCZ6HCQSsgfpM1wD/4IDfDNWT6tnwFE2DyBKOXFhW0XWxtTIPSLAjIKb366fNeOguCtQ3t48KPtsbeyIK/lVuZvMp4I9olxxl96wvZmWeLcsba6SMkgjssYr43+SO1GW7w6+h/Z8M=</Modulus><Exponent>AQAB</Exponent><P>4HVGKp6wDlumEfaWYQKpCNHsiSPCBLAjpeZjubjIgDzy93yUtalwW16QkI6PB9mR4MaoBoA71cTyYLtpRCtECQ==</P><Q>ofxMxdIKUzkVOwFRm58M4GqeS6tZGz5P2EpPrwmK6iuN/Qhgnxn+gyLmC4vztBS4A3BBNjbACiPqLme3iUg4aw==</Q><DP>qKKzYtXyg/cLYDeZZ60t/jhps+cvn4IOZlgf2KshyGcCTDpHJ+zzQ1Ja3qCciVNHLE9Ucf3p9oOPbmmfft3asQ==</DP><DQ>jihoi/dgXlcrXaQzpXp5B34qO8g9pB4UXoIg2kFqq0XcD2NJwHdEmHuJHjsNfk3si//5CwYTlRKd02nsdctuzw==</DQ><InverseQ>zJS9kSJn/jEINlPR44fs8bUJsqCeLM0tykn+t0xC1wqHFiIeXVyN6dOAyCMYJqvnfl6bfmhO6aWhxhegPjKWkg==</InverseQ><D>hMnrFVkV7lYINc3Uck6vpkkL5rrAnLbGsN4I8A+DKZ8C4JUOWlL00FqSfueMqPVHYZjwbnntFs7wNbDcd/9/jhbP+mrt2g/6TjAkYhrcGLnqU1ocYkXTtk/mlsjuTpVKZ7zFsCaf6OD7nvLxtEynmwFivVnhmem7mOa+6Di/aiE=</D></RSAKeyValue>');
INSERT INTO kpy VALUES ('440300000000001', '440300000000001', '管理员', '123456', '', '', '1');
INSERT INTO kpy VALUES ('44030000000000101', '440300000000001', '张三', '111111', '', '', '1');
INSERT INTO fpzl VALUES ('50', '服务业发票');
INSERT INTO fpzl VALUES ('51', '卷式发票');
INSERT INTO fpzl VALUES ('53', '通用机打发票');
INSERT INTO fpzl VALUES ('5B', '冠名发票');
INSERT INTO fplg VALUES ('440300000000001', '53', '144031600111', '01', '00000001', '00001000', '00000001', '2016-01-04');
INSERT INTO fplg VALUES ('440300000000001', '51', '144031600211', '01', '00000001', '00000500', '00000001', '2016-01-04');
INSERT INTO fplg VALUES ('440300000000001', '5B', '144031600511', '01', '00000001', '00000200', '00000001', '2016-01-04');
INSERT INTO pmxx VALUES ('440300000000001', '0101', '办公用品', '', '件', '0', '0.03', '53', '01', '商品零售');
INSERT INTO pmxx VALUES ('440300000000001', '0102', '日用百货', '', '件', '0', '0.03', '51', '01', '商品零售');
INSERT INTO pmxx VALUES ('440300000000001', '0103', '文具', '', '件', '0', '0.03', '5B', '01', '商品零售');
INSERT INTO kprycqx VALUES ('440300000000001', '53', '100', '72', '100000', '100000', '0', '01', '2016-01-01', '0', '0', '10000');
INSERT INTO kprycqx VALUES ('440300000000001', '51', '100', '72', '50000', '50000', '0', '01', '2016-01-01', '0', '0', '1000');
INSERT INTO kprycqx VALUES ('44030000000000101', '53', '50', '72', '20000', '20000', '0', '01', '2016-01-01', '0', '0', '10000');
INSERT INTO kprycqx VALUES ('44030000000000101', '51', '50', '72', '20000', '20000', '0', '01', '2016-01-01', '0', '0', '1000');
INSERT INTO kprycqx VALUES ('44030000000000101', '5B', '50', '72', '20000', '20000', '0', '01', '2016-01-01', '0', '0', '10000');
INSERT INTO kprycqx VALUES ('440300000000001', '5B', '100', '72', '100000', '100000', '0', '01', '2016-01-01', '0', '0', '10000');
-- A second taxpayer under quota management (sdhbz 1), for the quota screens.
INSERT INTO nsr VALUES ('440300000000002', '1000002', '深圳市示例服务有限公司', '14403000000', '深圳市南山区税务局', '440300000000002', '0755-00000001', '1',
  '5200', '批发和零售业', '4000000000000000002', '示例银行南山支行', '440300000000002', '深圳市南山区示例路2号', '1', '1', '1', '2099-12-31', '', '0');
INSERT INTO kpy VALUES ('440300000000002', '440300000000002', '管理员', '123456', '', '', '0');
INSERT INTO kpy VALUES ('44030000000000201', '440300000000002', '李四', '222222', '', '', '0');
INSERT INTO fplg VALUES ('440300000000002', '53', '144031600121', '01', '00000001', '00001000', '00000001', '2016-01-04');
INSERT INTO pmxx VALUES ('440300000000002', '0101', '办公用品', '', '件', '0', '0.03', '53', '01', '商品零售');
INSERT INTO kprycqx VALUES ('440300000000002', '53', '100', '72', '80000', '80000', '5000', '01', '2016-01-01', '0', '0', '10000');
INSERT INTO kprycqx VALUES ('44030000000000201', '53', '50', '72', '10000', '10000', '0', '01', '2016-01-01', '0', '0', '10000');
INSERT INTO cdesl VALUES ('02', '01', '0', '3');
INSERT INTO cdesl VALUES ('02', '01', '100000', '5');
INSERT INTO sysvar VALUES ('00', 'SocketSendTimeOut', '10');
INSERT INTO sysvar VALUES ('00', 'SocketReceiveTimerOut', '60');
INSERT INTO sysvar VALUES ('00', 'GetSysMsgInterval', '600');
INSERT INTO sysvar VALUES ('00', 'BSTupdateTax', 'http://127.0.0.1:12369/update/');
INSERT INTO sysvar VALUES ('00', 'New_BSTupdateTax', 'http://127.0.0.1:12369/update/');
INSERT INTO sysvar VALUES ('00', 'New_BSTupdateBrivonor', 'http://127.0.0.1:12369/update/');
INSERT INTO sysvar VALUES ('00', 'New_BRIVONORServerIP', '127.0.0.1');
INSERT INTO sysvar VALUES ('00', 'New_BRIVONORServerPort', '12366');
INSERT INTO sysvar VALUES ('00', 'BRIVONORAutoUpdateTime', '0');
INSERT INTO sysvar VALUES ('00', 'YGZStartTime', '2016-05-01 00:00:00');
INSERT INTO sysvar VALUES ('00', 'YGZEndTime', '2016-05-01 00:00:00');
INSERT INTO sysvar VALUES ('00', 'GMFPMBURL', 'http://127.0.0.1:12370/download/moban.xlsx');
CREATE TABLE IF NOT EXISTS gmfpqx (nsrbm TEXT PRIMARY KEY, yxqz TEXT);
INSERT INTO gmfpqx VALUES ('440300000000001', '2099-12-31');
-- The user centre (UserCentreHandlers.cs): accounts, settings (bllb 00 the client's sys_brivonor_Var,
-- 01 the login reply's keys and pages, 07 the purchase pages), surveys, version reports, functions,
-- the app centre's grades and apps, and the billing stand-in's orders (paid '0' until a test sets it).
CREATE TABLE uc_user (bstid INTEGER PRIMARY KEY AUTOINCREMENT, nickname TEXT, pw TEXT, email TEXT, mobile TEXT, pw_q TEXT, pw_a TEXT,
  cr_d TEXT, cr_id TEXT, nsrbm TEXT, nsrmc TEXT, dz TEXT, lxdh TEXT);
INSERT INTO sqlite_sequence (name, seq) VALUES ('uc_user', 10000000);
CREATE TABLE uc_sysvar (bllb TEXT, name TEXT, value TEXT);
CREATE TABLE uc_survey (nsrbm TEXT, taxinfo TEXT, fields TEXT, titles TEXT, answers TEXT, suggests TEXT, tjsj TEXT);
CREATE TABLE uc_version (guid TEXT, mac TEXT, nsrbm TEXT, nsrmc TEXT, action_type TEXT, version TEXT, sj TEXT);
CREATE TABLE uc_problem (nsrbm TEXT, problem TEXT);
CREATE TABLE uc_func (id TEXT, name TEXT, url TEXT, is_enable TEXT, open_style TEXT);
CREATE TABLE uc_grade (grade TEXT, name TEXT);
CREATE TABLE uc_app (id TEXT, name TEXT, http_file TEXT, local_file TEXT, ico_url TEXT, ico_path TEXT, open_style TEXT, grade TEXT, html_url TEXT,
  introduce TEXT, exe_name TEXT, beta TEXT, beta_del TEXT, price TEXT, setup_name TEXT, check_setup TEXT);
CREATE TABLE uc_order (nsrbm TEXT, fnum TEXT, level TEXT, price TEXT, paid TEXT, sj TEXT);
INSERT INTO uc_sysvar VALUES ('00', 'enddate', '2099-12-31');
INSERT INTO uc_sysvar VALUES ('00', 'BSTHYTS_TIME', '30');
INSERT INTO uc_sysvar VALUES ('00', 'BSTHYTS', '您的会员还有|天到期');
INSERT INTO uc_sysvar VALUES ('00', 'End_interval', '3600000');
INSERT INTO uc_sysvar VALUES ('00', 'survey_interval', '60000');
INSERT INTO uc_sysvar VALUES ('00', 'WebServiceUrl', 'http://127.0.0.1:12371/SKDService.asmx');
INSERT INTO uc_sysvar VALUES ('01', 'PayKey', 'PAYKEY01');
INSERT INTO uc_sysvar VALUES ('01', 'PublicKey', 'PUBKEY01');
INSERT INTO uc_sysvar VALUES ('01', 'PayHttp', 'http://127.0.0.1:12370/pay');
INSERT INTO uc_sysvar VALUES ('01', 'WjdcHttp', 'http://127.0.0.1:12370/wjdc');
INSERT INTO uc_sysvar VALUES ('01', 'VersionDetails', '');
INSERT INTO uc_sysvar VALUES ('01', 'update_statu', '0');
INSERT INTO uc_sysvar VALUES ('07', '1', 'http://127.0.0.1:12370/pay');
INSERT INTO uc_sysvar VALUES ('07', '2', 'http://127.0.0.1:12370/pay');
INSERT INTO uc_problem VALUES ('440300000000001', '2016年第一季度申报表未报送');
INSERT INTO uc_func VALUES ('25', '会员服务', 'http://127.0.0.1:12370/pay', '1', '1');
INSERT INTO uc_grade VALUES ('1', '基础版');
INSERT INTO uc_grade VALUES ('2', '商务版');
INSERT INTO uc_app VALUES ('101', '网上办税', '', '', 'http://127.0.0.1:12370/images/101.png', 'tp\othersoft\images\101.png', '1', '1', 'http://127.0.0.1:12370/wsbs',
  '网上办税服务厅', '', '', '', '0', '', '0');
INSERT INTO uc_app VALUES ('102', '财务助手', 'http://127.0.0.1:12370/apps/cwzs.zip', 'cwzs', 'http://127.0.0.1:12370/images/102.png', 'tp\othersoft\images\102.png', '3', '2', '',
  '本地财务小工具', 'cwzs', '1.1', '1.0', '200', '', '0');
INSERT INTO uc_app VALUES ('103', '涉税通·企业版', 'http://127.0.0.1:12370/apps/sst.zip', 'sst', 'http://127.0.0.1:12370/images/103.png', 'tp\othersoft\images\103.png', '10', '',
  '', '涉税通企业版', 'sst', '1.0', '', '100', 'sst_setup', '1');
-- Stock and quotas of the kinds the void screens work on: real-estate sale (20), construction (40), medical (52), used car (55); stock of service trades (50).
INSERT INTO fpzl VALUES ('20', '销售不动产统一发票');
INSERT INTO fpzl VALUES ('40', '建筑业统一发票');
INSERT INTO fpzl VALUES ('52', '医疗发票');
INSERT INTO fpzl VALUES ('55', '二手车销售统一发票');
INSERT INTO fplg VALUES ('440300000000001', '20', '144031600711', '01', '00000001', '00000100', '00000001', '2016-01-04');
INSERT INTO fplg VALUES ('440300000000001', '40', '144031600811', '01', '00000001', '00000100', '00000001', '2016-01-04');
INSERT INTO fplg VALUES ('440300000000001', '52', '144031600911', '01', '00000001', '00000100', '00000001', '2016-01-04');
INSERT INTO fplg VALUES ('440300000000001', '55', '144031601011', '01', '00000001', '00000100', '00000001', '2016-01-04');
INSERT INTO fplg VALUES ('440300000000001', '50', '144031601111', '01', '00000001', '00000100', '00000001', '2016-01-04');
INSERT INTO kprycqx VALUES ('44030000000000101', '20', '50', '72', '20000', '20000', '0', '01', '', '0', '0', '10000');
INSERT INTO kprycqx VALUES ('44030000000000101', '40', '50', '72', '20000', '20000', '0', '01', '', '0', '0', '10000');
INSERT INTO kprycqx VALUES ('44030000000000101', '52', '50', '72', '20000', '20000', '0', '01', '', '0', '0', '10000');
INSERT INTO kprycqx VALUES ('44030000000000101', '55', '50', '72', '20000', '20000', '0', '01', '', '0', '0', '10000');
-- The reversal screens of the service trades (50) read the clerk's negative allowance on the kind.
INSERT INTO kprycqx VALUES ('44030000000000101', '50', '50', '72', '20000', '20000', '0', '01', '', '0', '0', '10000');
