-- Stand-in database of the web services' server: the tables, then the seed rows.
CREATE TABLE 运输公司 (运输公司ID INTEGER PRIMARY KEY AUTOINCREMENT, 运输公司名称 TEXT, 系统ID INTEGER);
CREATE TABLE 系统 (系统ID INTEGER PRIMARY KEY AUTOINCREMENT, 系统名称 TEXT);
CREATE TABLE 系统菜单 (系统ID INTEGER, 菜单ID INTEGER, 排序号 INTEGER, PRIMARY KEY (系统ID, 菜单ID));
CREATE TABLE 菜单 (菜单ID INTEGER PRIMARY KEY AUTOINCREMENT, 上级菜单ID INTEGER, 显示文本 TEXT, 排序号 INTEGER);
CREATE TABLE 菜单功能 (菜单ID INTEGER, 功能ID INTEGER, 排序号 INTEGER, PRIMARY KEY (菜单ID, 功能ID));
CREATE TABLE 功能 (功能ID INTEGER PRIMARY KEY AUTOINCREMENT, 显示文本 TEXT, 类型 TEXT, 类名 TEXT, 参数1 TEXT);
CREATE TABLE 通知公告 (通知公告ID INTEGER PRIMARY KEY AUTOINCREMENT, 运输公司ID INTEGER, 标题 TEXT, 内容 TEXT, 发布时间 DATETIME);
CREATE TABLE 自定义参数 (自定义参数ID INTEGER PRIMARY KEY AUTOINCREMENT, 运输公司ID INTEGER, 参数类型 TEXT, 参数值 TEXT, 排序号 INTEGER);
CREATE TABLE 日志 (日志ID INTEGER PRIMARY KEY AUTOINCREMENT, 表名 TEXT, 记录ID INTEGER, 操作对象 TEXT, 业务类型 TEXT, 业务名称 TEXT, 操作 TEXT, 操作人 TEXT, 操作时间 DATETIME);
CREATE TABLE 人员 (人员ID INTEGER PRIMARY KEY AUTOINCREMENT, 运输公司ID INTEGER, 姓名 TEXT, 用户名 TEXT, 密码 TEXT);
CREATE TABLE 车辆 (车辆ID INTEGER PRIMARY KEY AUTOINCREMENT, 运输公司ID INTEGER, 运输公司名称 TEXT, 车牌号码 TEXT, 车牌颜色 TEXT, 车辆类别 TEXT,
    核定载重量 DECIMAL, 核定载客数 INTEGER, 号牌变更日期 DATETIME, 车主名称 TEXT, 经营许可证号 TEXT, 经济类型 TEXT, 经营组织方式 TEXT, 资质等级 TEXT,
    经营范围 TEXT, 道路运输证号 TEXT, 经营线路 TEXT, 运力来源 TEXT, 二级维护周期 TEXT, 名称变更日期 DATETIME, 状态 TEXT, 登记人 TEXT, 登记时间 DATETIME,
    技术档案更新人 TEXT, 技术档案更新时间 DATETIME);
CREATE TABLE 关注车辆 (人员ID INTEGER, 车辆ID INTEGER, 登记人 TEXT, 登记时间 DATETIME, PRIMARY KEY (人员ID, 车辆ID));
CREATE TABLE 车辆贷款 (车辆贷款ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 公司滞纳金比例 DECIMAL, 银行滞纳金比例 DECIMAL, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 车辆还款 (车辆还款ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 贷款类型 TEXT, 还款期数 INTEGER, 还款日期 DATETIME, 还款金额 DECIMAL,
    还款状态 TEXT, 超期天数 INTEGER, 滞纳金 DECIMAL, 还款总额 DECIMAL, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 车辆挂靠记录 (车辆挂靠记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 挂靠合同号 TEXT, 挂靠开始日期 DATETIME, 挂靠截止日期 DATETIME, 管理费 DECIMAL, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 车辆保险记录 (车辆保险记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 保险公司 TEXT, 保单号 TEXT, 险种 TEXT, 保险金额 DECIMAL, 起保日期 DATETIME, 终保日期 DATETIME, 理赔情况 TEXT, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 车辆违章记录 (车辆违章记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 违章日期 DATETIME, 违章地点 TEXT, 违章行为 TEXT, 处理结果 TEXT, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 车辆年检记录 (车辆年检记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 年检日期 DATETIME, 年检结果 TEXT, 下次年检日期 DATETIME, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 车辆审验记录 (车辆审验记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 审验日期 DATETIME, 审验结果 TEXT, 有效期至 DATETIME, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 卫星定位装置安装证明 (卫星定位装置安装证明ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 证明编号 TEXT, 装置型号 TEXT, 安装单位 TEXT, 安装日期 DATETIME, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 车辆主要部件更换情况 (车辆主要部件更换情况ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 更换日期 DATETIME, 部件名称 TEXT, 更换原因 TEXT, 承修单位 TEXT, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 车辆修理和二级维护记录 (车辆修理和二级维护记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 修理日期 DATETIME, 修理类别 TEXT, 修理内容 TEXT, 承修单位 TEXT, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 车辆技术等级评定记录 (车辆技术等级评定记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 评定日期 DATETIME, 技术等级 TEXT, 评定单位 TEXT, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 客车类型及等级评定记录 (客车类型及等级评定记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 评定日期 DATETIME, 客车类型 TEXT, 客车等级 TEXT, 评定单位 TEXT, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 车辆变更记录 (车辆变更记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 变更日期 DATETIME, 变更事项 TEXT, 变更前内容 TEXT, 变更后内容 TEXT, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 车辆行驶里程记录 (车辆行驶里程记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 记录日期 DATETIME, 行驶里程 DECIMAL, 登记人 TEXT, 登记时间 DATETIME);
CREATE TABLE 车辆交通事故记录 (车辆交通事故记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 车辆ID INTEGER, 事故发生日期 DATETIME, 事故发生地点 TEXT, 事故性质 TEXT, 事故责任 TEXT,
    事故种类及车辆损坏情况 TEXT, 直接经济损失 DECIMAL, 登记人 TEXT, 登记时间 DATETIME);

INSERT INTO 运输公司 VALUES (1, '示例运输公司', 1);
INSERT INTO 系统 VALUES (1, '运输公司车辆管理系统');
INSERT INTO 人员 VALUES (1, 1, '管理员', 'admin', '123456');
INSERT INTO 系统菜单 VALUES (1, 102, 1);
INSERT INTO 系统菜单 VALUES (1, 103, 2);
INSERT INTO 菜单 VALUES (102, 0, '车辆管理', 1);
INSERT INTO 菜单 VALUES (103, 0, '人员管理', 2);
INSERT INTO 菜单 VALUES (1021, 102, '车辆档案', 1);
INSERT INTO 菜单 VALUES (1022, 102, '车辆业务', 2);
INSERT INTO 菜单 VALUES (1031, 103, '人员', 1);
INSERT INTO 功能 VALUES (1, '车辆档案', 'UserControl', 'FENREREN.ucVclList', NULL);
INSERT INTO 功能 VALUES (2, '车辆技术档案', 'UserControl', 'FENREREN.ucVclTechList', NULL);
INSERT INTO 功能 VALUES (3, '车务管理', 'UserControl', 'FENREREN.ucVclBusinessList', NULL);
INSERT INTO 功能 VALUES (4, '交通事故明细', 'UserControl', 'FENREREN.ucVclAccidentDetailList', NULL);
INSERT INTO 功能 VALUES (5, '人员关注车辆', 'UserControl', 'FENREREN.ucUserList', NULL);
INSERT INTO 功能 VALUES (6, '修改密码', 'Form', 'FENREREN.FrmChangePWD', NULL);
INSERT INTO 菜单功能 VALUES (1021, 1, 1);
INSERT INTO 菜单功能 VALUES (1021, 2, 2);
INSERT INTO 菜单功能 VALUES (1022, 3, 1);
INSERT INTO 菜单功能 VALUES (1022, 4, 2);
INSERT INTO 菜单功能 VALUES (1031, 5, 1);
INSERT INTO 菜单功能 VALUES (1031, 6, 2);
INSERT INTO 通知公告 VALUES (1, 1, '欢迎使用', '请及时登记车辆档案、业务和技术档案。', datetime('now', 'localtime'));
INSERT INTO 自定义参数 (运输公司ID, 参数类型, 参数值, 排序号) VALUES
    (1, '车牌号码前缀', '粤A', 1), (1, '车牌号码前缀', '粤B', 2),
    (1, '车辆类别', '货车', 1), (1, '车辆类别', '客车', 2),
    (1, '经济类型', '国有', 1), (1, '经济类型', '私营', 2),
    (1, '经营组织方式', '公司经营', 1), (1, '经营组织方式', '挂靠经营', 2),
    (1, '技术等级', '一级', 1), (1, '技术等级', '二级', 2),
    (1, '运力来源', '自有', 1), (1, '运力来源', '租赁', 2),
    (1, '二级维护周期', '3个月', 1), (1, '二级维护周期', '6个月', 2);
