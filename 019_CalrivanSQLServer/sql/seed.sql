/* The plainest rows the client's start needs: an administrator (login admin, password admin,
   stored DESEncrypt-ed as the code compares it), its department and its Administrators group,
   and the instance row without any licence. */
INSERT INTO HG_oc_department (dept_id, dept_parentId, dept_code, dept_name, dept_level, dept_sortOrder,
  dept_VirtualDisk, dept_IfbtPerm, dept_ifUSBdis, dept_ifUninstall)
  VALUES (gen_id(department_dept_id, 1), 0, '001', 'Head office', 1, 1, 1, 0, 0, 0);
INSERT INTO HG_oc_userGroup (group_id, group_parentId, group_isSystem, group_name)
  VALUES (gen_id(userGroup_group_id, 1), 0, 1, 'Administrators');
INSERT INTO HG_oc_user (user_id, user_loginName, user_password, user_registerTime, user_expiredTime,
  user_lastLoginTime, user_lastLoginIP, user_state, user_code, user_sortOrder, user_realName, user_gender,
  user_VirtualDisk, user_IfbtPerm, user_ifUSBdis, user_ifLongin, user_ifUninstall, user_ServiceFee,
  user_ifBinClient, user_ifWeb, user_ifFixedDisk)
  VALUES (gen_id(user_user_id, 1), 'admin', 'E766606BEE257E67', CURRENT_TIMESTAMP,
  DATEADD(10 YEAR TO CURRENT_DATE), CURRENT_TIMESTAMP, '127.0.0.1', 1, '', 1, 'Administrator', 2,
  1, 0, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO HG_oc_userDepartment (userDept_id, user_id, dept_id, ud_ifmain)
  VALUES (gen_id(userDepartment_userDept_id, 1), gen_id(user_user_id, 0), gen_id(department_dept_id, 0), 1);
INSERT INTO HG_oc_userInUserGroup (userGroup_id, user_id, group_id)
  VALUES (gen_id(userInUserGroup_userGroup_id, 1), gen_id(user_user_id, 0), gen_id(userGroup_group_id, 0));
INSERT INTO HG_dms_instance (Id) VALUES (gen_id(instance_Id, 1));
COMMIT;

/* The permission catalogue: every name the client checks (SysTab, ReadPerm.SysTab and Selectperm
   read perm_Ename; the trailing blank of Selectperm's "RapidVersion ", "EditCode " and
   "EditOperator " is ignored by the database's string comparison) and the indexes it asks for by
   number (SelectCommandupid 40, SelectUserByUpid 41, HGMainInterface 42). The administrator holds all of them. */
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (1, '文件服务器', 'ServerSettings', 1, 1);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (2, '组织管理', 'OrganizationManagement', 2, 1);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (3, '流程定义', 'ProcessDefinition', 3, 1);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (4, '权限管理', 'AuthorityManagement', 4, 1);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (5, '流程管理', 'ProcessManagement', 5, 1);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (6, '授权管理', 'AuthorizedManagement', 6, 1);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (7, '门户管理', 'OAMange', 7, 1);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (8, '编码规则', 'codeman', 8, 1);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (9, '流程监控', 'Monitoring', 9, 2);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (10, '快速发布', 'RapidVersion', 10, 2);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (11, '修改备注', 'UpdateMark', 11, 2);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (12, '修改编码', 'EditCode', 12, 2);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (13, '修改操作人', 'EditOperator', 13, 2);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (14, '知识文件管理', 'KLFileMan', 14, 2);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (15, '知识地图管理', 'KLMapMan', 15, 2);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (16, 'BOM模块', 'BomVisable', 16, 2);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (17, '添加权限', 'AuthorityAdd', 17, 2);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (18, '借阅记录', 'RMRecord', 18, 3);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (19, '档案修改', 'RMReadModify', 19, 3);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (20, '档案新建', 'RMReadCreate', 20, 3);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (21, '快速借阅', 'RMFastRead', 21, 3);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (22, '档案快速销毁', 'RMFastDelete', 22, 3);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (23, '档案删除', 'RMDelete', 23, 3);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (24, '档案类型修改', 'RMRTModify', 24, 3);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (40, '物料编辑', 'BMEdit', 40, 2);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (41, '档案管理', 'ReadManage', 41, 2);
INSERT INTO HG_dms_permission (perm_index, perm_name, perm_Ename, perm_sortOrder, perm_level) VALUES (42, '同步设置', 'SyncSetting', 42, 2);
ALTER SEQUENCE PERMISSION_PERM_INDEX RESTART WITH 100;
INSERT INTO HG_dms_UserPerm (up_id, user_id, perm_index, up_ifhandle)
  SELECT gen_id(USERPERM_UP_ID, 1), u.user_id, p.perm_index, '1' FROM HG_dms_permission p, HG_oc_user u
  WHERE u.user_loginName = 'admin';

/* The function categories the Manage tab 权限管理 (GiveProcess) lists the rights by
   (HG_dms_FunctionCate, parent_id 0 at the top; HG_dms_CateMenu ties each right to its category):
   one for each module of the main window that checks the rights, every right in one of them. */
INSERT INTO HG_dms_FunctionCate (fc_id, parent_id, fc_lvvel, fc_name) VALUES (gen_id(FUNCTIONCATE_FC_ID, 1), 0, 1, '系统管理');
INSERT INTO HG_dms_CateMenu (cm_id, fc_id, perm_index)
  SELECT gen_id(CATEMENU_CM_ID, 1), gen_id(FUNCTIONCATE_FC_ID, 0), perm_index FROM HG_dms_permission WHERE perm_index IN (1,2,3,4,5,6,7,8);
INSERT INTO HG_dms_FunctionCate (fc_id, parent_id, fc_lvvel, fc_name) VALUES (gen_id(FUNCTIONCATE_FC_ID, 1), 0, 1, '文档管理');
INSERT INTO HG_dms_CateMenu (cm_id, fc_id, perm_index)
  SELECT gen_id(CATEMENU_CM_ID, 1), gen_id(FUNCTIONCATE_FC_ID, 0), perm_index FROM HG_dms_permission WHERE perm_index IN (10,11,12,13,17,42);
INSERT INTO HG_dms_FunctionCate (fc_id, parent_id, fc_lvvel, fc_name) VALUES (gen_id(FUNCTIONCATE_FC_ID, 1), 0, 1, '流程管理');
INSERT INTO HG_dms_CateMenu (cm_id, fc_id, perm_index)
  SELECT gen_id(CATEMENU_CM_ID, 1), gen_id(FUNCTIONCATE_FC_ID, 0), perm_index FROM HG_dms_permission WHERE perm_index IN (9);
INSERT INTO HG_dms_FunctionCate (fc_id, parent_id, fc_lvvel, fc_name) VALUES (gen_id(FUNCTIONCATE_FC_ID, 1), 0, 1, '知识地图');
INSERT INTO HG_dms_CateMenu (cm_id, fc_id, perm_index)
  SELECT gen_id(CATEMENU_CM_ID, 1), gen_id(FUNCTIONCATE_FC_ID, 0), perm_index FROM HG_dms_permission WHERE perm_index IN (14,15);
INSERT INTO HG_dms_FunctionCate (fc_id, parent_id, fc_lvvel, fc_name) VALUES (gen_id(FUNCTIONCATE_FC_ID, 1), 0, 1, 'BOM管理');
INSERT INTO HG_dms_CateMenu (cm_id, fc_id, perm_index)
  SELECT gen_id(CATEMENU_CM_ID, 1), gen_id(FUNCTIONCATE_FC_ID, 0), perm_index FROM HG_dms_permission WHERE perm_index IN (16,40);
INSERT INTO HG_dms_FunctionCate (fc_id, parent_id, fc_lvvel, fc_name) VALUES (gen_id(FUNCTIONCATE_FC_ID, 1), 0, 1, '档案管理');
INSERT INTO HG_dms_CateMenu (cm_id, fc_id, perm_index)
  SELECT gen_id(CATEMENU_CM_ID, 1), gen_id(FUNCTIONCATE_FC_ID, 0), perm_index FROM HG_dms_permission WHERE perm_index IN (18,19,20,21,22,23,24,41);
COMMIT;

/* The document root. createdb.sh replaces @FILEROOT@ by the root directory on this machine
   (createdb.sh DBPATH [FILEROOT], FILEROOT by default the folder "files" beside DBPATH).
   Drive mapping (HG_MappingInfo), as the client reads it:
   - HG_M_IP: the client's path of the shared root (on Windows the share \\server\name); the
     document records (folder_path, file_path) and the client's file operations use it;
   - HG_M_Mark: the same folder as the suite's server sees it. The server runs on this machine, so
     it is the same path; messages to the server carry paths with HG_M_IP replaced by HG_M_Mark,
     and the recycle area is HG_M_Mark + "recycle" (@FILEROOT@recycle);
   - HG_M_Name: the drive letter the root is mapped to (Z:); the drive form of a path
     (folder_dirverPath, file_dirverPath) has HG_M_IP replaced by it, and the client writes Z.log
     holding HG_M_IP beside itself;
   - HG_M_Path: the network path of the share (again the same folder).
   The root folder (HG_dms_folder, parent 0, type 1: the drafts area of the documents tree) lies
   over that directory; HG_M_Folder ties it to the mapping, and the administrator holds every
   right on it (HG_dms_Perm perm_All 1023, all ten rights, and perm_bottom 103, the bottom rights). */
INSERT INTO HG_MappingInfo (HG_M_ID, HG_M_IP, HG_M_Path, HG_M_Name, HG_M_UserName, HG_M_Password, HG_M_IfMain,
  HG_M_TreeName, HG_M_Mark, HG_M_HostName, HG_M_Num)
  VALUES (gen_id(MAPPINGINFO_HG_M_ID, 1), '@FILEROOT@', '@FILEROOT@', 'Z:', '', '', 1, '文档', '@FILEROOT@', 'localhost', 1);
INSERT INTO HG_dms_folder (folder_id, area_id, folder_parentID, folder_parentFolderId, folder_guid, folder_code,
  folder_sortOrder, folder_name, folder_path, folder_dirverPath, folder_size, folder_maxFolderSize,
  folder_childFoldersCount, folder_childFilesCount, securityLevel_id, folder_maxFileSize, folder_ownerId, folder_state,
  folder_createOperator, folder_createTime, folder_createType, folder_modifyTime, folder_modifyOperator,
  folder_archiveTime, folder_archiveOperator, folder_isshortcut, folder_mainFolder, folder_flag, folder_delflag,
  folder_typeflag, folder_display, folder_M_ID, folder_sourcetype, folder_perm, delete_name, delete_foldername)
  SELECT gen_id(FOLDER_FOLDER_ID, 1), 0, 0, '0', '', '', 1, '草稿箱', '@FILEROOT@', 'Z:', '0', '0', 0, 0, 1, '0',
    u.user_id, 0, u.user_id, CURRENT_TIMESTAMP, 1, CURRENT_TIMESTAMP, u.user_id, CURRENT_TIMESTAMP, u.user_id, 0, 0,
    999, 0, 1, 0, gen_id(MAPPINGINFO_HG_M_ID, 0), 0, 1, '', ''
  FROM HG_oc_user u WHERE u.user_loginName = 'admin';
UPDATE HG_dms_folder SET folder_mainFolder = folder_id WHERE folder_id = gen_id(FOLDER_FOLDER_ID, 0);
INSERT INTO HG_M_FolderType (FolderID, FolderTypeID, FolderTypeName) VALUES (gen_id(FOLDERTYPE_FOLDERID, 1), 1, '草稿箱');
INSERT INTO HG_M_Folder (FolderID, HG_M_ID, FolderName, FolderTypeID, P_Enable, FolderEnable, SpacePath, Folder_ID, Space_Num)
  VALUES (gen_id(FOLDER_FOLDERID, 1), gen_id(MAPPINGINFO_HG_M_ID, 0), '草稿箱', 1, 1, 1, '@FILEROOT@',
    gen_id(FOLDER_FOLDER_ID, 0), 1);
INSERT INTO HG_dms_Perm (perm_ID, HG_M_ID, perm_memberId, perm_memberType, file_id, file_type, perm_startTime,
  perm_expiredTime, perm_authorId, perm_inherit, perm_ifinherit, perm_All, perm_bottom, perm_code)
  SELECT gen_id(PERM_PERM_ID, 1), gen_id(MAPPINGINFO_HG_M_ID, 0), u.user_id, 0, gen_id(FOLDER_FOLDER_ID, 0), 1,
    CURRENT_TIMESTAMP, DATEADD(10 YEAR TO CURRENT_DATE), u.user_id, 0, 0, 1023, 103, '1111111111'
  FROM HG_oc_user u WHERE u.user_loginName = 'admin';
COMMIT;

/* Reference rows no screen creates. Material types: MaterialsType_type 1 to 6 as the trees give
   them icons (1 and 2, products and assemblies, open into their parts); the pages list the types
   above 0. The root of the coding rules (CodeCustom adds categories only under a CCL_ParentId 0
   row). The portal modules OAindex adds to a page, by the names Page.AddModule and ShowModule
   use. Project types (HG_PJ_Type), which 新建模板, 新建项目, the projects' attribute pages and the
   Works pages list and name; the dialogs take the first listed when none is chosen. */
INSERT INTO RENTANEX_MaterialsType (MaterialsType_id, MaterialsType_name, MaterialsType_type) VALUES (gen_id(MATERIALSTYPE_MATERIALSTYPE_ID, 1), '产品', 1);
INSERT INTO RENTANEX_MaterialsType (MaterialsType_id, MaterialsType_name, MaterialsType_type) VALUES (gen_id(MATERIALSTYPE_MATERIALSTYPE_ID, 1), '部件', 2);
INSERT INTO RENTANEX_MaterialsType (MaterialsType_id, MaterialsType_name, MaterialsType_type) VALUES (gen_id(MATERIALSTYPE_MATERIALSTYPE_ID, 1), '零件', 3);
INSERT INTO RENTANEX_MaterialsType (MaterialsType_id, MaterialsType_name, MaterialsType_type) VALUES (gen_id(MATERIALSTYPE_MATERIALSTYPE_ID, 1), '标准件', 4);
INSERT INTO RENTANEX_MaterialsType (MaterialsType_id, MaterialsType_name, MaterialsType_type) VALUES (gen_id(MATERIALSTYPE_MATERIALSTYPE_ID, 1), '外购件', 5);
INSERT INTO RENTANEX_MaterialsType (MaterialsType_id, MaterialsType_name, MaterialsType_type) VALUES (gen_id(MATERIALSTYPE_MATERIALSTYPE_ID, 1), '原材料', 6);
INSERT INTO HG_PJ_Type (Type_id, Type_name) VALUES (gen_id(TYPE_TYPE_ID, 1), '产品研发');
INSERT INTO HG_PJ_Type (Type_id, Type_name) VALUES (gen_id(TYPE_TYPE_ID, 1), '工程设计');
INSERT INTO HG_PJ_Type (Type_id, Type_name) VALUES (gen_id(TYPE_TYPE_ID, 1), '技术改造');
INSERT INTO HG_s_CodeCustomList (CCL_ID, CCL_ParentId, CCL_Level, CCL_Name, CCL_Type, CCL_Flag, Soure_ID, User_ID)
  VALUES (gen_id(CODECUSTOMLIST_CCL_ID, 1), 0, 0, '编码规则', 0, 0, 0, 1);
INSERT INTO HG_OA_Module (Module_id, Module_name, Module_Ename) VALUES (gen_id(MODULE_MODULE_ID, 1), '个人信息', 'SelfInfo');
INSERT INTO HG_OA_Module (Module_id, Module_name, Module_Ename) VALUES (gen_id(MODULE_MODULE_ID, 1), '流程待办', 'Pending');
INSERT INTO HG_OA_Module (Module_id, Module_name, Module_Ename) VALUES (gen_id(MODULE_MODULE_ID, 1), '文件统计', 'Report');
INSERT INTO HG_OA_Module (Module_id, Module_name, Module_Ename) VALUES (gen_id(MODULE_MODULE_ID, 1), '公告', 'News');
INSERT INTO HG_OA_Module (Module_id, Module_name, Module_Ename) VALUES (gen_id(MODULE_MODULE_ID, 1), '流程已办', 'Organized');
INSERT INTO HG_OA_Module (Module_id, Module_name, Module_Ename) VALUES (gen_id(MODULE_MODULE_ID, 1), '通知', 'Notice');
INSERT INTO HG_OA_Module (Module_id, Module_name, Module_Ename) VALUES (gen_id(MODULE_MODULE_ID, 1), '知识地图', 'KLMap');
INSERT INTO HG_OA_Module (Module_id, Module_name, Module_Ename) VALUES (gen_id(MODULE_MODULE_ID, 1), '入库排行', 'FileInsert');
COMMIT;

/* The step forms the process designer offers (WinProperty lists HG_PR_Node by Pnode_type from its
   radios: published 文件发布, check 文件升级, BOMpublished BOM发布, BOMcheckout BOM升级) and the workflow
   pages open by Pnode_pagepath. The start pages come once per kind whose start node opens them
   (Version, FolderBrowser, SelectProcess: Filapply/Filepublished for FilePublished and FileCheckout;
   ProductPage, Project: BOMReleaseApply for BOMPublished and BOMCheckout); the review pages serve both
   kinds of their family. GetNodeID finds a page's first row (the lowest id). Names as the pages and
   Bystander call them. */
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (1, '编制', 'Filapply.aspx', 'published');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (2, '审核', 'Audit.aspx', 'published');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (3, '发布', 'Filepublished.aspx', 'published');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (4, '盖章', 'Published.aspx', 'published');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (5, '编制', 'Filapply.aspx', 'check');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (6, '审核', 'Audit.aspx', 'check');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (7, '发布', 'Filepublished.aspx', 'check');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (8, '审核(可编辑)', 'AuditEDG.aspx', 'check');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (9, '校对', 'CheckoutC.aspx', 'check');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (10, '整改', 'Amendmentrequests.aspx', 'check');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (11, '发布申请', 'BOMReleaseApply.aspx', 'BOMpublished');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (12, 'BOM审核', 'BOMAudit.aspx', 'BOMpublished');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (13, 'BOM校对', 'BOMCheckOut.aspx', 'BOMpublished');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (14, 'BOM盖章', 'BOMPublished.aspx', 'BOMpublished');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (15, '发布申请', 'BOMReleaseApply.aspx', 'BOMcheckout');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (16, 'BOM审核', 'BOMAudit.aspx', 'BOMcheckout');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (17, 'BOM校对', 'BOMCheckOut.aspx', 'BOMcheckout');
INSERT INTO HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath, Pnode_type) VALUES (18, 'BOM更改', 'BOMUpdate.aspx', 'BOMcheckout');
ALTER SEQUENCE NODE_PNODE_ID RESTART WITH 100;
COMMIT;

/* 编码管理 (CodeCustom): the root of the coding rules is shown and renamed as a category, which
   CodeCustom takes a CCL_Level 1 row for (its categories are level 1 too, its segments one below). */
UPDATE HG_s_CodeCustomList SET CCL_Level = 1 WHERE CCL_ParentId = 0;
/* Its optional values (新建可选项, AddOptionalValue) are added under a selected row and picked
   (SelOptionalValue) under the row SCL_ID 1: the root, level 0; its lists are level 1. */
INSERT INTO HG_s_SelectCustomList (SCL_ID, SCL_ParentId, SCL_Name, SCL_Value, SCL_Level) VALUES (gen_id(SELECTCUSTOMLIST_SCL_ID, 1), 0, '可选值', '', 0);
COMMIT;
/* BOM module (and the documents module): the functions a process is bound to in 流程设计 (HG_PR_PlateSpecify).
   SelectPlate looks them up by specified_ename: FilePublished/FileCheckout (Version, FolderBrowser, ReadIndex),
   BOMPublished/BOMCheckout (ProductPage, ProjectModel, Project); Chinese names as WinProperty's form kinds. */
INSERT INTO HG_WF_specified (specified_id, specified_ename, specified_cname) VALUES (gen_id(SPECIFIED_SPECIFIED_ID, 1), 'FilePublished', '文件发布');
INSERT INTO HG_WF_specified (specified_id, specified_ename, specified_cname) VALUES (gen_id(SPECIFIED_SPECIFIED_ID, 1), 'FileCheckout', '文件升级');
INSERT INTO HG_WF_specified (specified_id, specified_ename, specified_cname) VALUES (gen_id(SPECIFIED_SPECIFIED_ID, 1), 'BOMPublished', 'BOM发布');
INSERT INTO HG_WF_specified (specified_id, specified_ename, specified_cname) VALUES (gen_id(SPECIFIED_SPECIFIED_ID, 1), 'BOMCheckout', 'BOM升级');
COMMIT;
