/* Firebird 3 schema of the data layer (019_CalrivanSQLServer): one table per entity class
   (class name minus "Entity"; key = the [AutoIncreased] property), the sequences the insert
   builder names in gen_id(<last part of the table name>_<key>, 1), and the selectable
   procedures the code calls. Load with createdb.sh. Unquoted names are upper-cased by Firebird;
   the reserved words Position, Value, Offset and Only are quoted. A column the code writes in
   another type than its entity property has the code's type: HG_dms_fileDefined.fileId holds
   "file_<id>" or "folder_<id>" (PageAttributeTest, SearchWin). */
CREATE TABLE AutoSetTableInf (AutoID INTEGER NOT NULL PRIMARY KEY, CTableCode VARCHAR(255), CTableEName VARCHAR(255), CTableCName VARCHAR(255), CTableRemark VARCHAR(1000), isDefined VARCHAR(255), isUsed VARCHAR(255));
CREATE TABLE bas_part (PartId INTEGER, InvCode VARCHAR(255), Free1 VARCHAR(255), Free2 VARCHAR(255), Free3 VARCHAR(255), Free4 VARCHAR(255), Free5 VARCHAR(255), Free6 VARCHAR(255), Free7 VARCHAR(255), Free8 VARCHAR(255), Free9 VARCHAR(255), Free10 VARCHAR(255), SafeQty DECIMAL(18,4), MinQty DECIMAL(18,4), MulQty DECIMAL(18,4), FixQty DECIMAL(18,4), bVirtual INTEGER, DrawCode VARCHAR(255), Ufts VARCHAR(255), LLC INTEGER, cBasEngineerFigNo VARCHAR(255), fBasMaxSupply DECIMAL(18,4), iSurenessType VARCHAR(255), iDateType VARCHAR(255), iDateSum INTEGER, iDynamicSurenessType VARCHAR(255), iBestrowSum DECIMAL(18,4), iPercentumSum DECIMAL(18,4));
CREATE TABLE bom_bom (BomId INTEGER, BomType INTEGER, Version INTEGER, VersionDesc VARCHAR(1000), VersionEffDate TIMESTAMP, VersionEndDate TIMESTAMP, IdentCode VARCHAR(255), IdentDesc VARCHAR(1000), ApplyDId INTEGER, CreateDate TIMESTAMP, CreateUser VARCHAR(255), ModifyDate TIMESTAMP, ModifyUser VARCHAR(255), UpdCount INTEGER, Ufts VARCHAR(255), Define1 VARCHAR(255), Define2 VARCHAR(255), Define3 VARCHAR(255), Define4 TIMESTAMP, Define5 INTEGER, Define6 TIMESTAMP, Define7 DECIMAL(18,4), Define8 VARCHAR(255), Define9 VARCHAR(255), Define10 VARCHAR(255), Define11 VARCHAR(255), Define12 VARCHAR(255), Define13 VARCHAR(255), Define14 VARCHAR(255), Define15 INTEGER, Define16 DECIMAL(18,4), VTid INTEGER, Status INTEGER, OrgStatus INTEGER, RelsDate TIMESTAMP, RelsUser VARCHAR(255), RelsTime TIMESTAMP, CreateTime TIMESTAMP, ModifyTime TIMESTAMP, CloseDate TIMESTAMP, CloseUser VARCHAR(255), CloseTime TIMESTAMP);
CREATE TABLE bom_opcomponent (OpComponentId INTEGER, BomId INTEGER, SortSeq INTEGER, OpSeq VARCHAR(255), ComponentId INTEGER, EffBegDate TIMESTAMP, EffEndDate TIMESTAMP, FVFlag INTEGER, BaseQtyN DECIMAL(18,4), BaseQtyD DECIMAL(18,4), CompScrap DECIMAL(18,4), ByproductFlag INTEGER, OptionsId INTEGER, Ufts VARCHAR(255), AuxUnitCode VARCHAR(255), ChangeRate DECIMAL(18,4), AuxBaseQtyN DECIMAL(18,4), ProductType INTEGER, Define22 VARCHAR(255), Define23 VARCHAR(255), Define24 VARCHAR(255), Define25 VARCHAR(255), Define26 DECIMAL(18,4), Define27 DECIMAL(18,4), Define28 VARCHAR(255), Define29 VARCHAR(255), Define30 VARCHAR(255), Define31 VARCHAR(255), Define32 VARCHAR(255), Define33 VARCHAR(255), Define34 INTEGER, Define35 INTEGER, Define36 TIMESTAMP, Define37 TIMESTAMP, Remark VARCHAR(1000), RecursiveFlag INTEGER);
CREATE TABLE bom_opcomponentopt (OptionsId INTEGER, "Offset" VARCHAR(255), WIPType INTEGER, AccuCostFlag INTEGER, DrawDeptCode VARCHAR(255), Whcode VARCHAR(255), OptionalFlag INTEGER, MutexRule INTEGER, PlanFactor DECIMAL(18,4), Ufts VARCHAR(255));
CREATE TABLE bom_parent (AutoId VARCHAR(255), BomId INTEGER, ParentId INTEGER, ParentScrap DECIMAL(18,4), SharingPartId INTEGER, Ufts VARCHAR(255));
CREATE TABLE ComputationGroup (cGroupCode VARCHAR(255), cGroupName VARCHAR(255), iGroupType INTEGER, pubufts VARCHAR(255), cGrpRelInvCode VARCHAR(255), bDefaultGroup INTEGER);
CREATE TABLE ComputationUnit (cComunitCode VARCHAR(255), cComUnitName VARCHAR(255), cGroupCode VARCHAR(255), cBarCode VARCHAR(255), bMainUnit INTEGER, iChangRate DECIMAL(18,4), iProportion DECIMAL(18,4), iNumber VARCHAR(255), pubufts VARCHAR(255), cEnSingular VARCHAR(255), cEnPlural VARCHAR(255), cUnitRefInvCode VARCHAR(255));
CREATE TABLE Department (cDepCode VARCHAR(255), bDepEnd INTEGER, cDepName VARCHAR(255), iDepGrade INTEGER, cDepPerson VARCHAR(255), cDepProp VARCHAR(255), cDepPhone VARCHAR(255), cDepAddress VARCHAR(255), cDepMemo VARCHAR(1000), iCreLine DECIMAL(18,4), cCreGrade VARCHAR(255), iCreDate INTEGER, cOfferGrade VARCHAR(255), iOfferRate DECIMAL(18,4), pubufts VARCHAR(255), bShop INTEGER, cDepGUID VARCHAR(255), dDepBeginDate TIMESTAMP, dDepEndDate TIMESTAMP, vAuthorizeDoc VARCHAR(255), vAuthorizeUnit VARCHAR(255), cDepFax VARCHAR(255), cDepPostCode VARCHAR(255), cDepEmail VARCHAR(255), cDepType VARCHAR(255));
CREATE TABLE ex_ciqarchive (guid VARCHAR(255), id INTEGER, cciqcode VARCHAR(255), cciqname VARCHAR(255), ccomunitcode VARCHAR(255), fimtaxrate DECIMAL(18,4), fextaxrate DECIMAL(18,4), fexrettaxrate DECIMAL(18,4), cnote VARCHAR(1000), ufts VARCHAR(255));
CREATE TABLE ex_ciqbookex (id INTEGER, autoid INTEGER NOT NULL PRIMARY KEY, cinvcode VARCHAR(255), cciqcode VARCHAR(255), cnationcode VARCHAR(255), ccomunitcode VARCHAR(255), fquantity DECIMAL(18,4), fprice DECIMAL(18,4), fnatprice DECIMAL(18,4), fmoney DECIMAL(18,4), fnatmoney DECIMAL(18,4), clevyproperty VARCHAR(255), finquantity DECIMAL(18,4), foutquantity DECIMAL(18,4), cnote VARCHAR(1000), irowno INTEGER, ccuscode VARCHAR(255), cnapeitem VARCHAR(255), frejectquantity DECIMAL(18,4));
CREATE TABLE ex_ciqbookim (id INTEGER, autoid INTEGER NOT NULL PRIMARY KEY, cinvcode VARCHAR(255), cciqcode VARCHAR(255), cnationcode VARCHAR(255), ccomunitcode VARCHAR(255), fquantity DECIMAL(18,4), fprice DECIMAL(18,4), fnatprice DECIMAL(18,4), fmoney DECIMAL(18,4), fnatmoney DECIMAL(18,4), clevyproperty VARCHAR(255), finquantity DECIMAL(18,4), foutquantity DECIMAL(18,4), fcheckquantity DECIMAL(18,4), cnote VARCHAR(1000), irowno INTEGER, cvencode VARCHAR(255), cnapeitem VARCHAR(255), ftransferinquantity DECIMAL(18,4), ftransferoutquantity DECIMAL(18,4), fotherinqty DECIMAL(18,4), fotheroutqty DECIMAL(18,4), frejectqty DECIMAL(18,4));
CREATE TABLE HG_asset_AssetClass (ID INTEGER NOT NULL PRIMARY KEY, Name VARCHAR(255), Grade INTEGER, IsLast INTEGER, ParentId INTEGER);
CREATE TABLE HG_asset_AssetInfo (ID INTEGER NOT NULL PRIMARY KEY, Code VARCHAR(255), EpcCode VARCHAR(255), Location VARCHAR(255), IpAddress VARCHAR(255), BuyTime TIMESTAMP, Model VARCHAR(255), Cpu VARCHAR(255), MaianBoard VARCHAR(255), VGACard VARCHAR(255), Diskcom VARCHAR(255), Memory VARCHAR(1000), Power VARCHAR(255), Price VARCHAR(255), Address VARCHAR(255), Warranty VARCHAR(255), ClassID INTEGER);
CREATE TABLE HG_asset_Log (ID INTEGER NOT NULL PRIMARY KEY, EPC VARCHAR(255), AutoName VARCHAR(255), UserName VARCHAR(255), SatrtTime TIMESTAMP, UseDay INTEGER, StopTime TIMESTAMP, OutDay INTEGER, Sate INTEGER);
CREATE TABLE HG_BM_AutoSetTableInf (AutoID INTEGER NOT NULL PRIMARY KEY, CTableCode VARCHAR(255), CTableEName VARCHAR(255), CTableCName VARCHAR(255), CTableRemark VARCHAR(1000), isDefined VARCHAR(255), isUsed VARCHAR(255));
CREATE TABLE HG_BM_Category (C_ID INTEGER NOT NULL PRIMARY KEY, C_Type INTEGER, C_Code VARCHAR(255), C_Name VARCHAR(255));
CREATE TABLE HG_BM_ComputationGroup (cGroupCode VARCHAR(255), cGroupName VARCHAR(255), iGroupType INTEGER, pubufts VARCHAR(255));
CREATE TABLE HG_BM_ComputationUnit (cComunitCode VARCHAR(255), cComUnitName VARCHAR(255), cGroupCode VARCHAR(255), cBarCode VARCHAR(255), bMainUnit INTEGER, iChangRate DECIMAL(18,4), iProportion DECIMAL(18,4), iNumber VARCHAR(255), pubufts VARCHAR(255));
CREATE TABLE HG_BM_CorrelationFile (CF_ID INTEGER NOT NULL PRIMARY KEY, cInvCode VARCHAR(255), CF_FileID INTEGER, CF_Filetype INTEGER);
CREATE TABLE HG_BM_InventoryClass (cInvCCode VARCHAR(255), cInvCName VARCHAR(255), iInvCGrade INTEGER, bInvCEnd INTEGER, cEcoCode VARCHAR(255), cBarCode VARCHAR(255));
CREATE TABLE HG_BM_Inventory (cInvCode VARCHAR(100), cInvAddCode VARCHAR(100), cInvName VARCHAR(100), cInvStd VARCHAR(100), cInvCCode VARCHAR(100), MT_ID INTEGER, cVenCode VARCHAR(100), cReplaceItem VARCHAR(100), cPosition VARCHAR(100), bSale INTEGER, bPurchase INTEGER, bSelf INTEGER, bComsume INTEGER, bProducing INTEGER, bService INTEGER, bAccessary INTEGER, iTaxRate DECIMAL(18,4), iInvWeight DECIMAL(18,4), iVolume DECIMAL(18,4), iInvRCost DECIMAL(18,4), iInvSPrice DECIMAL(18,4), iInvSCost DECIMAL(18,4), iInvLSCost DECIMAL(18,4), iInvNCost DECIMAL(18,4), iInvAdvance DECIMAL(18,4), iInvBatch DECIMAL(18,4), iSafeNum DECIMAL(18,4), iTopSum DECIMAL(18,4), iLowSum DECIMAL(18,4), iOverStock DECIMAL(18,4), cInvABC VARCHAR(100), bInvQuality INTEGER, bInvBatch INTEGER, bInvEntrust INTEGER, bInvOverStock INTEGER, dSDate TIMESTAMP, dEDate TIMESTAMP, bFree1 INTEGER, bFree2 INTEGER, cInvDefine1 VARCHAR(100), cInvDefine2 VARCHAR(100), cInvDefine3 VARCHAR(100), I_id INTEGER NOT NULL PRIMARY KEY, bInvType INTEGER, iInvMPCost DECIMAL(18,4), cQuality VARCHAR(100), iInvSaleCost DECIMAL(18,4), iInvSCost1 DECIMAL(18,4), iInvSCost2 DECIMAL(18,4), iInvSCost3 DECIMAL(18,4), bFree3 INTEGER, bFree4 INTEGER, bFree5 INTEGER, bFree6 INTEGER, bFree7 INTEGER, bFree8 INTEGER, bFree9 INTEGER, bFree10 INTEGER, cCreatePerson VARCHAR(100), cModifyPerson VARCHAR(100), dModifyDate TIMESTAMP, fSubscribePoint DECIMAL(18,4), fVagQuantity DECIMAL(18,4), cValueType VARCHAR(100), bFixExch INTEGER, fOutExcess DECIMAL(18,4), fInExcess DECIMAL(18,4), iMassDate VARCHAR(100), iWarnDays VARCHAR(100), fExpensesExch DECIMAL(18,4), bTrack INTEGER, bSerial INTEGER, bBarCode INTEGER, iId INTEGER, cBarCode VARCHAR(100), cInvDefine4 VARCHAR(100), cInvDefine5 VARCHAR(100), cInvDefine6 VARCHAR(100), cInvDefine7 VARCHAR(100), cInvDefine8 VARCHAR(100), cInvDefine9 VARCHAR(100), cInvDefine10 VARCHAR(100), cInvDefine11 INTEGER, cInvDefine12 INTEGER, cInvDefine13 DECIMAL(18,4), cInvDefine14 DECIMAL(18,4), cInvDefine15 TIMESTAMP, cInvDefine16 TIMESTAMP, iGroupType INTEGER, cGroupCode VARCHAR(100), cComUnitCode VARCHAR(100), cAssComUnitCode VARCHAR(100), cSAComUnitCode VARCHAR(100), cPUComUnitCode VARCHAR(100), cSTComUnitCode VARCHAR(100), cCAComUnitCode VARCHAR(100), cFrequency VARCHAR(100), iFrequency VARCHAR(100), iDays VARCHAR(100), dLastDate TIMESTAMP, iWastage DECIMAL(18,4), bSolitude INTEGER, cEnterprise VARCHAR(100), cAddress VARCHAR(100), cFile VARCHAR(100), cLabel VARCHAR(100), cCheckOut VARCHAR(100), cLicence VARCHAR(1000), bSpecialties INTEGER, cDefWareHouse VARCHAR(100), iHighPrice DECIMAL(18,4), iExpSaleRate DECIMAL(18,4), cPriceGroup VARCHAR(100), cOfferGrade VARCHAR(100), iOfferRate DECIMAL(18,4), cMonth VARCHAR(100), iAdvanceDate VARCHAR(100), cCurrencyName VARCHAR(100), cProduceAddress VARCHAR(100), cProduceNation VARCHAR(100), cRegisterNo VARCHAR(100), cEnterNo VARCHAR(100), cPackingType VARCHAR(100), cEnglishName VARCHAR(100), bPropertyCheck INTEGER, cPreparationType VARCHAR(100), cCommodity VARCHAR(100), iRecipeBatch INTEGER, cNotPatentName VARCHAR(100), pubufts VARCHAR(100), bPromotSales INTEGER, iPlanPolicy VARCHAR(100), iROPMethod VARCHAR(100), iBatchRule VARCHAR(100), fBatchIncrement DECIMAL(18,4), iAssureProvideDays INTEGER, iTestStyle VARCHAR(100), iDTMethod VARCHAR(100), fDTRate DECIMAL(18,4), fDTNum DECIMAL(18,4), cDTUnit VARCHAR(100), iDTStyle VARCHAR(100), iQTMethod INTEGER, bProxyForeign INTEGER, bSynchroBom VARCHAR(100), bKCCutMantissa INTEGER, bRequireGroup INTEGER, cReplaceItemcode VARCHAR(100), iMassType VARCHAR(100));
CREATE TABLE HG_BM_InventoryPicture (ID INTEGER NOT NULL PRIMARY KEY, cInvCode VARCHAR(255), gInvPicture VARCHAR(255), cPicType VARCHAR(255), cUploadUser VARCHAR(255), cUploadTime VARCHAR(255));
CREATE TABLE HG_BM_MaterialsType (MT_ID INTEGER NOT NULL PRIMARY KEY, MT_Name VARCHAR(255), MT_Level INTEGER, MT_Img VARCHAR(255), MT_Comment VARCHAR(1000));
CREATE TABLE HG_BM_ProductCate (ProductCate_id INTEGER NOT NULL PRIMARY KEY, ProductType_id INTEGER, Product_id INTEGER);
CREATE TABLE HG_BM_Product (Product_id INTEGER NOT NULL PRIMARY KEY, cInvCode VARCHAR(255), Product_parentid INTEGER, Materials_num INTEGER, Materials_level INTEGER, Product_status INTEGER, Pversion_num INTEGER);
CREATE TABLE HG_BM_ProductType (ProductType_id INTEGER NOT NULL PRIMARY KEY, ProductType_parentid INTEGER, ProductType_code VARCHAR(255), ProductType_name VARCHAR(255), user_id INTEGER, ProductType_remarks VARCHAR(1000));
CREATE TABLE HG_BM_RelCategory (RC_ID INTEGER, C_ID INTEGER, cInvCode VARCHAR(255));
CREATE TABLE HG_BM_UserDefine (cID VARCHAR(255), cValue VARCHAR(255), cAlias VARCHAR(255), cBarCode VARCHAR(255), pubufts VARCHAR(255));
CREATE TABLE HG_BM_versionrecord (versionrecord_id INTEGER NOT NULL PRIMARY KEY, cInvCode VARCHAR(255), versionrecord_parentid INTEGER, Product_id INTEGER, Materials_num INTEGER, Product_status INTEGER, Pversion_num INTEGER, user_id INTEGER, node_status INTEGER, Materials_sonid INTEGER, Materials_code VARCHAR(255), Materials_name VARCHAR(255), Materials_specification VARCHAR(255), MaterialsType_id INTEGER, Materials_status INTEGER, Materials_stage INTEGER, Materials_color VARCHAR(255), Materials_texture VARCHAR(1000), Materials_weight VARCHAR(255), Materials_units VARCHAR(255), Materials_remarks VARCHAR(1000), Materials_starttime TIMESTAMP, Materials_stoptime TIMESTAMP, ifview INTEGER, taskid VARCHAR(255));
CREATE TABLE HG_Book_BookClass (ID INTEGER NOT NULL PRIMARY KEY, Name VARCHAR(255), Grade INTEGER, IsLast INTEGER, ParentId INTEGER);
CREATE TABLE HG_Book_BookInfo (ID INTEGER NOT NULL PRIMARY KEY, Name VARCHAR(255), ClassID INTEGER, ISBN VARCHAR(255), Price DECIMAL(18,4), Author VARCHAR(255), Publishing VARCHAR(255), publicationTime TIMESTAMP, PageNum INTEGER, Paper VARCHAR(255), Language VARCHAR(255), Size VARCHAR(255), Impression INTEGER, PrintTime TIMESTAMP, Binding VARCHAR(255), BookNum INTEGER);
CREATE TABLE HG_Book_BookValue (ID INTEGER, "Value" VARCHAR(255), DefinedID INTEGER, BookID INTEGER);
CREATE TABLE HG_Book_Defined (ID INTEGER, Name VARCHAR(255), Type INTEGER);
CREATE TABLE HG_Book_DefinedValue (ID INTEGER, "Value" VARCHAR(255), DefinedID INTEGER);
CREATE TABLE HG_book_EpcCfg (ID INTEGER NOT NULL PRIMARY KEY, Attr VARCHAR(255), "Value" VARCHAR(255));
CREATE TABLE HG_Book_EPC (ID INTEGER NOT NULL PRIMARY KEY, EPC VARCHAR(255), BookCode VARCHAR(255), ISBN VARCHAR(255), State INTEGER, Comment VARCHAR(1000));
CREATE TABLE HG_Book_Log (ID INTEGER NOT NULL PRIMARY KEY, EPC VARCHAR(255), AutoName VARCHAR(255), UserName VARCHAR(255), SatrtTime TIMESTAMP, UseDay INTEGER, StopTime TIMESTAMP, OutDay INTEGER, Sate INTEGER);
CREATE TABLE HG_bt_CorrespondingType (ct_ID INTEGER NOT NULL PRIMARY KEY, ct_MemberType INTEGER, ct_NodeID INTEGER, ct_StartTime TIMESTAMP, ct_ExpiredTime TIMESTAMP, ct_AuthorId INTEGER, ct_AuTime TIMESTAMP);
CREATE TABLE HG_bt_ProcessControl (pc_ID INTEGER NOT NULL PRIMARY KEY, pc_ParentId INTEGER, pc_Level INTEGER, pc_PName VARCHAR(255), pc_Name VARCHAR(255), pc_SuffixName VARCHAR(255), pc_Guid VARCHAR(255), pc_CompanyName VARCHAR(255), pc_Filename VARCHAR(255), pc_ProductName VARCHAR(255), pc_SignatureCName VARCHAR(255), pc_SignaturePName VARCHAR(255), pc_Authcode VARCHAR(255), pc_TemporarySuffix VARCHAR(255), pc_TemporaryPath VARCHAR(1000));
CREATE TABLE HG_bt_UserApplication (ua_ID INTEGER NOT NULL PRIMARY KEY, pc_ID INTEGER, ct_ID INTEGER);
CREATE TABLE HG_Data_backup (Datab_ID INTEGER NOT NULL PRIMARY KEY, Datab_name VARCHAR(255), Datab_type VARCHAR(255), Datab_From VARCHAR(255), Datab_To VARCHAR(255), Datab_backtype VARCHAR(255), Datab_date VARCHAR(255), Datab_backtime VARCHAR(255));
CREATE TABLE HG_DataBaseStation (HG_DS_ID INTEGER NOT NULL PRIMARY KEY, HG_DT_ID INTEGER, HG_DS_Connect VARCHAR(255), HG_DS_State INTEGER, HG_DS_IfEncry INTEGER);
CREATE TABLE HG_DataBaseType (HG_DT_ID INTEGER NOT NULL PRIMARY KEY, HG_DT_Name VARCHAR(255), HG_DT_Key VARCHAR(255), HG_DT_EnKey VARCHAR(255));
CREATE TABLE HG_dms_CateMenu (cm_id INTEGER NOT NULL PRIMARY KEY, fc_id INTEGER, perm_index INTEGER);
CREATE TABLE HG_dms_Comment (FC_ID VARCHAR(255), FC_fileid INTEGER, FC_filetype INTEGER, user_id INTEGER, FC_Content VARCHAR(1000), FC_time TIMESTAMP);
CREATE TABLE HG_dms_convert (file_convertId INTEGER NOT NULL PRIMARY KEY, file_id INTEGER, file_name VARCHAR(255), file_path VARCHAR(1000), file_convertName VARCHAR(255));
CREATE TABLE HG_dms_definedValue (id INTEGER NOT NULL PRIMARY KEY, userDefinedId INTEGER, "value" VARCHAR(255));
CREATE TABLE HG_dms_DeptPerm (dp_id INTEGER NOT NULL PRIMARY KEY, dept_id INTEGER, perm_index INTEGER, dp_ifhandle VARCHAR(255));
CREATE TABLE HG_dms_disk (disk_ID INTEGER NOT NULL PRIMARY KEY, user_id INTEGER, disk_IF INTEGER, disk_pathIF INTEGER, disk_path VARCHAR(1000), disk_model INTEGER, disk_time INTEGER);
CREATE TABLE HG_dms_DocumentsChange (dc_id INTEGER NOT NULL PRIMARY KEY, dc_BeforePath VARCHAR(1000), dc_BehindPath VARCHAR(1000), dc_Type INTEGER, dc_TypeName VARCHAR(255), dc_UpdateTime TIMESTAMP, file_id INTEGER, file_type INTEGER);
CREATE TABLE HG_dms_fileBakCfg (bak_id INTEGER NOT NULL PRIMARY KEY, web_path VARCHAR(1000), ser_path VARCHAR(1000), bak_flag INTEGER);
CREATE TABLE HG_dms_fileComment (comment_id INTEGER NOT NULL PRIMARY KEY, file_id INTEGER, user_id INTEGER, comment_anonymous INTEGER, comment_content VARCHAR(1000), comment_time TIMESTAMP, code_key INTEGER, comment_code VARCHAR(1000), Keywords VARCHAR(255));
CREATE TABLE HG_dms_fileDefined (id INTEGER NOT NULL PRIMARY KEY, fileId VARCHAR(255), userDefinedId INTEGER, "value" VARCHAR(255));
CREATE TABLE HG_dms_file (file_id INTEGER NOT NULL PRIMARY KEY, folder_id INTEGER, file_curVerId INTEGER, file_curVerNumStr VARCHAR(255), file_curSize BIGINT, file_name VARCHAR(255), file_path VARCHAR(1000), file_dirverPath VARCHAR(1000), file_extName VARCHAR(255), file_contentType VARCHAR(1000), file_totalSize BIGINT, securityLevel_id INTEGER, file_ownerId INTEGER, file_state INTEGER, file_createType INTEGER, file_createTime TIMESTAMP, file_createOperator INTEGER, file_modifyTime TIMESTAMP, file_modifyOperator INTEGER, file_archiveTime TIMESTAMP, file_archiveOperator INTEGER, file_convertState INTEGER, file_isshortcut INTEGER, file_mainFile INTEGER, file_flag INTEGER, file_delflag INTEGER, file_typeflag INTEGER, file_display INTEGER, file_M_ID INTEGER, file_sourcetype INTEGER, file_perm INTEGER, file_DraftPath VARCHAR(1000), delete_name VARCHAR(255), delete_filename VARCHAR(255));
CREATE TABLE HG_dms_filePermAll (filePermAll_id INTEGER NOT NULL PRIMARY KEY, filePerm_id INTEGER, perm_memberId INTEGER, perm_memberType INTEGER, perm_index INTEGER, fpa_ifhandle INTEGER);
CREATE TABLE HG_dms_filePerm (filePerm_id INTEGER NOT NULL PRIMARY KEY, perm_memberId INTEGER, perm_memberType INTEGER, file_id INTEGER, perm_startTime TIMESTAMP, perm_expiredTime TIMESTAMP, perm_authorId INTEGER, perm_bottom INTEGER);
CREATE TABLE HG_dms_fileRelevance (Rele_id INTEGER NOT NULL PRIMARY KEY, firstFile_id INTEGER, secondFile_id INTEGER, firstFile_type INTEGER, secondFile_type INTEGER);
CREATE TABLE HG_dms_fileState (state_id INTEGER NOT NULL PRIMARY KEY, state_memberId INTEGER, state_membertype INTEGER, state_cycle INTEGER, state_apply INTEGER, state_reset INTEGER);
CREATE TABLE HG_dms_fileType (instance_id INTEGER, extName VARCHAR(255), iconType VARCHAR(255), customIcon INTEGER, remark VARCHAR(1000), contentType VARCHAR(1000), canExtEdit INTEGER);
CREATE TABLE HG_dms_FixedDisk (id INTEGER NOT NULL PRIMARY KEY, user_id INTEGER, DiskPath VARCHAR(1000), Drive VARCHAR(255), SyncTime INTEGER, path VARCHAR(1000));
CREATE TABLE HG_dms_folderComment (comment_id INTEGER NOT NULL PRIMARY KEY, folder_id INTEGER, user_id INTEGER, comment_anonymous INTEGER, comment_content VARCHAR(1000), comment_time TIMESTAMP, code_key INTEGER, comment_code VARCHAR(1000), prefix VARCHAR(255), postfix VARCHAR(255), date_flag INTEGER, Keywords VARCHAR(255), inherit INTEGER, cover INTEGER);
CREATE TABLE HG_dms_folder (folder_id INTEGER NOT NULL PRIMARY KEY, area_id INTEGER, folder_parentID INTEGER, folder_parentFolderId VARCHAR(255), folder_guid VARCHAR(255), folder_code VARCHAR(255), folder_sortOrder INTEGER, folder_name VARCHAR(255), folder_path VARCHAR(1000), folder_dirverPath VARCHAR(1000), folder_size VARCHAR(255), folder_maxFolderSize VARCHAR(255), folder_childFoldersCount INTEGER, folder_childFilesCount INTEGER, securityLevel_id INTEGER, folder_maxFileSize VARCHAR(255), folder_ownerId INTEGER, folder_state INTEGER, folder_createOperator INTEGER, folder_createTime TIMESTAMP, folder_createType INTEGER, folder_modifyTime TIMESTAMP, folder_modifyOperator INTEGER, folder_archiveTime TIMESTAMP, folder_archiveOperator INTEGER, folder_isshortcut INTEGER, folder_mainFolder INTEGER, folder_flag INTEGER, folder_delflag INTEGER, folder_typeflag INTEGER, folder_display INTEGER, folder_M_ID INTEGER, folder_sourcetype INTEGER, folder_perm INTEGER, delete_name VARCHAR(255), delete_foldername VARCHAR(255));
CREATE TABLE HG_dms_folderPermAll (folderPermAll_id INTEGER NOT NULL PRIMARY KEY, folderPerm_id INTEGER, perm_memberId INTEGER, perm_memberType INTEGER, perm_index INTEGER, fpa_ifhandle INTEGER, perm_type INTEGER);
CREATE TABLE HG_dms_folderPerm (folderPerm_id INTEGER NOT NULL PRIMARY KEY, perm_memberId INTEGER, perm_memberType INTEGER, folder_id INTEGER, perm_startTime TIMESTAMP, perm_expiredTime TIMESTAMP, perm_permission VARCHAR(255), perm_permFolders VARCHAR(255), perm_permFiles VARCHAR(255), perm_authorId INTEGER, perm_bottom INTEGER);
CREATE TABLE HG_dms_folderrecord (id INTEGER NOT NULL PRIMARY KEY, fileid INTEGER, type INTEGER, userid INTEGER, filestate INTEGER, adminid INTEGER, sourcefilename VARCHAR(255), newfilename VARCHAR(255), sourcetype INTEGER, del_date TIMESTAMP);
CREATE TABLE HG_dms_FunctionCate (fc_id INTEGER NOT NULL PRIMARY KEY, parent_id INTEGER, fc_lvvel INTEGER, fc_name VARCHAR(255), fc_connet VARCHAR(255));
CREATE TABLE HG_dms_instanceCfg (instance_id INTEGER, cfg_name VARCHAR(255), cfg_value VARCHAR(255));
CREATE TABLE HG_dms_instance (Id INTEGER NOT NULL PRIMARY KEY, instance_license VARCHAR(1000), instance_Days VARCHAR(255), instance_Count INTEGER, instance_registerTime VARCHAR(255), instance_LastrerTime VARCHAR(255));
CREATE TABLE HG_dms_language (instance_id INTEGER, lang_code VARCHAR(255), lang_name VARCHAR(255));
CREATE TABLE HG_dms_localdisk (local_id INTEGER NOT NULL PRIMARY KEY, user_id INTEGER, local_path VARCHAR(1000));
CREATE TABLE HG_dms_MyFile (MyFile_id INTEGER NOT NULL PRIMARY KEY, file_id INTEGER, file_type INTEGER, user_id INTEGER, user_action VARCHAR(255));
CREATE TABLE HG_dms_PermAll (PermAll INTEGER NOT NULL PRIMARY KEY, perm_index INTEGER, perm_ID INTEGER, fpa_ifhandle INTEGER);
CREATE TABLE HG_dms_Perm (perm_ID INTEGER NOT NULL PRIMARY KEY, HG_M_ID INTEGER, perm_memberId INTEGER, perm_memberType INTEGER, file_id INTEGER, file_type INTEGER, perm_startTime TIMESTAMP, perm_expiredTime TIMESTAMP, perm_authorId INTEGER, perm_inherit INTEGER, perm_ifinherit INTEGER, perm_All INTEGER, perm_bottom INTEGER, perm_code VARCHAR(255));
CREATE TABLE HG_dms_permission (instance_id INTEGER, perm_index INTEGER NOT NULL PRIMARY KEY, perm_name VARCHAR(255), perm_Ename VARCHAR(255), perm_sortOrder INTEGER, perm_level INTEGER, perm_comment VARCHAR(1000));
CREATE TABLE HG_dms_storageArea (sa_id INTEGER NOT NULL PRIMARY KEY, instance_id INTEGER, sa_name VARCHAR(255), sa_type INTEGER, sa_assignMode INTEGER);
CREATE TABLE HG_dms_storageDirectory (sd_id INTEGER NOT NULL PRIMARY KEY, sa_id INTEGER, sd_name VARCHAR(255), sd_address VARCHAR(255), sd_path VARCHAR(1000), sd_maxSize VARCHAR(255), sd_usedSize VARCHAR(255), sd_time TIMESTAMP);
CREATE TABLE HG_dms_userDefined (id INTEGER NOT NULL PRIMARY KEY, definedName VARCHAR(255), type INTEGER);
CREATE TABLE HG_dms_UserPerm (up_id INTEGER NOT NULL PRIMARY KEY, user_id INTEGER, perm_index INTEGER, up_ifhandle VARCHAR(255));
CREATE TABLE HG_dms_version (version_id INTEGER NOT NULL PRIMARY KEY, appfile_id INTEGER, file_id INTEGER, version_num VARCHAR(255), version_starttime TIMESTAMP, version_stoptime TIMESTAMP, user_id INTEGER, version_flag INTEGER, version_fromfile VARCHAR(255));
CREATE TABLE HG_doc_DocClass (ID INTEGER NOT NULL PRIMARY KEY, Name VARCHAR(255), Grade INTEGER, IsLast INTEGER, ParentId INTEGER);
CREATE TABLE HG_doc_DocInfo (ID INTEGER NOT NULL PRIMARY KEY, Code VARCHAR(255), EpcCode VARCHAR(255), Location VARCHAR(255), ProjectCode VARCHAR(255), ProjectName VARCHAR(255), Department VARCHAR(255), ProjectTime TIMESTAMP, Approve VARCHAR(255), Audit VARCHAR(255), ProjectLeader VARCHAR(255), Chief VARCHAR(255), Design VARCHAR(255), Proofread VARCHAR(255), Drafting VARCHAR(255), num INTEGER, ClassID INTEGER);
CREATE TABLE HG_doc_Log (ID INTEGER NOT NULL PRIMARY KEY, EPC VARCHAR(255), AutoName VARCHAR(255), UserName VARCHAR(255), SatrtTime TIMESTAMP, UseDay INTEGER, StopTime TIMESTAMP, OutDay INTEGER, Sate INTEGER);
CREATE TABLE HG_HS_day (id INTEGER NOT NULL PRIMARY KEY, HS_day INTEGER);
CREATE TABLE HG_KL_Att (Att_ID INTEGER NOT NULL PRIMARY KEY, Att_parentID INTEGER, Att_name VARCHAR(255));
CREATE TABLE HG_KL_AttFile (AttFile_id INTEGER NOT NULL PRIMARY KEY, Att_ID INTEGER, AttFile_fileid INTEGER, AttFile_filetype INTEGER);
CREATE TABLE HG_KL_AttPerm (Att_PermID INTEGER NOT NULL PRIMARY KEY, user_id INTEGER, Att_ID INTEGER, user_sname VARCHAR(255));
CREATE TABLE HG_log_FileAction (FA_ID INTEGER NOT NULL PRIMARY KEY, user_id INTEGER, user_IP VARCHAR(255), FA_Action VARCHAR(255), FA_filename VARCHAR(255), FA_filepath VARCHAR(1000), FA_dirverPath VARCHAR(1000), FA_version VARCHAR(255), FA_time TIMESTAMP);
CREATE TABLE HG_log_Function (FU_ID INTEGER NOT NULL PRIMARY KEY, user_id INTEGER, user_IP VARCHAR(255), FU_Action VARCHAR(255), FU_time TIMESTAMP);
CREATE TABLE HG_M_Folder (FolderID INTEGER NOT NULL PRIMARY KEY, HG_M_ID INTEGER, FolderName VARCHAR(255), FolderTypeID INTEGER, P_Enable INTEGER, FolderEnable INTEGER, SpacePath VARCHAR(1000), Folder_ID INTEGER, Space_Num INTEGER);
CREATE TABLE HG_M_FolderType (FolderID INTEGER NOT NULL PRIMARY KEY, FolderTypeID INTEGER, FolderTypeName VARCHAR(255));
CREATE TABLE HG_MappingInfo (HG_M_ID INTEGER NOT NULL PRIMARY KEY, HG_M_IP VARCHAR(255), HG_M_Path VARCHAR(1000), HG_M_Name VARCHAR(255), HG_M_UserName VARCHAR(255), HG_M_Password VARCHAR(255), HG_M_IfMain INTEGER, HG_M_TreeName VARCHAR(255), HG_M_Mark VARCHAR(255), HG_M_HostName VARCHAR(255), HG_M_Num INTEGER);
CREATE TABLE HG_OA_Flow (FlowGuid VARCHAR(255), PageGuid VARCHAR(255), Flow_index INTEGER);
CREATE TABLE HG_OA_FlowModule (FlowModuleGuid VARCHAR(255), FlowGuid VARCHAR(255), FlowModule_index INTEGER, Module_id INTEGER, FlowModule_height INTEGER, FlowModule_pagecount INTEGER);
CREATE TABLE HG_OA_FMAtt (FMA_ID INTEGER NOT NULL PRIMARY KEY, FlowModuleGuid VARCHAR(255), Att_ID INTEGER);
CREATE TABLE HG_OA_Module (Module_id INTEGER NOT NULL PRIMARY KEY, Module_name VARCHAR(255), Module_Ename VARCHAR(255));
CREATE TABLE HG_OA_News (News_ID INTEGER NOT NULL PRIMARY KEY, News_title VARCHAR(255), News_time TIMESTAMP, News_content VARCHAR(1000), News_top INTEGER);
CREATE TABLE HG_OA_NoticeAction (NAction_ID INTEGER NOT NULL PRIMARY KEY, NAction_fileid INTEGER, NAction_filetype INTEGER, NAction_fileparent INTEGER, NAction_name VARCHAR(255), NAction_path VARCHAR(1000), NAction_dirverPath VARCHAR(1000), NAction_version VARCHAR(255), user_id INTEGER, NAction_Action VARCHAR(255), NAction_time TIMESTAMP, NAction_flag INTEGER, NAction_userid INTEGER);
CREATE TABLE HG_OA_NoticeUser (Nuser_ID INTEGER NOT NULL PRIMARY KEY, member_id INTEGER, member_type INTEGER, Nuser_file INTEGER, Nuser_filetype INTEGER);
CREATE TABLE HG_OA_Page (PageGuid VARCHAR(255), Page_Text VARCHAR(1000), Page_Type INTEGER, user_id INTEGER);
CREATE TABLE HG_OA_UserAction (UA_ID INTEGER NOT NULL PRIMARY KEY, Nuser_ID INTEGER, UA_Action VARCHAR(255), UA_fileid INTEGER, UA_filetype INTEGER);
CREATE TABLE HG_oc_department (dept_id INTEGER NOT NULL PRIMARY KEY, dept_parentId INTEGER, dept_code VARCHAR(255), dept_name VARCHAR(255), dept_level INTEGER, dept_sortOrder INTEGER, dept_remark VARCHAR(1000), dept_VirtualDisk INTEGER, dept_IfbtPerm INTEGER, dept_ifUSBdis INTEGER, dept_ifUninstall INTEGER);
CREATE TABLE HG_oc_Fingerprint (FP_ID INTEGER NOT NULL PRIMARY KEY, USER_ID INTEGER, FP_TYPE INTEGER, FP_INFO VARCHAR(255));
CREATE TABLE HG_oc_LinkMan (ID INTEGER, Name VARCHAR(255), Gender INTEGER, Email VARCHAR(255), Phone VARCHAR(255), IdCardNum VARCHAR(255));
CREATE TABLE HG_oc_position (position_id INTEGER NOT NULL PRIMARY KEY, dept_id INTEGER, position_parentId INTEGER, position_name VARCHAR(255), position_level INTEGER, position_sortOrder INTEGER, position_remark VARCHAR(1000), position_ifdel INTEGER);
CREATE TABLE HG_oc_range (Range_ID INTEGER NOT NULL PRIMARY KEY, Range_userid INTEGER, Range_suserid INTEGER);
CREATE TABLE HG_oc_userConfig (user_id INTEGER, user_language VARCHAR(255), user_timeZone VARCHAR(255), user_theme VARCHAR(255), user_head VARCHAR(255), user_Typeface VARCHAR(255), user_Fontsize VARCHAR(255), user_Fontcolor VARCHAR(255), user_state INTEGER, user_Signature VARCHAR(255));
CREATE TABLE HG_oc_userDepartment (userDept_id INTEGER NOT NULL PRIMARY KEY, user_id INTEGER, dept_id INTEGER, ud_ifmain INTEGER);
CREATE TABLE HG_oc_user (user_id INTEGER NOT NULL PRIMARY KEY, user_loginName VARCHAR(255), user_password VARCHAR(255), user_registerTime TIMESTAMP, user_expiredTime TIMESTAMP, user_lastLoginTime TIMESTAMP, user_lastLoginIP VARCHAR(255), user_email VARCHAR(255), user_secuQuestion VARCHAR(255), user_secuAnswer VARCHAR(255), user_state INTEGER, user_code VARCHAR(255), user_sortOrder INTEGER, user_realName VARCHAR(255), user_gender INTEGER, user_birthday TIMESTAMP, user_telephone VARCHAR(255), user_mobile VARCHAR(255), user_Fax VARCHAR(255), user_face VARCHAR(255), user_favoriteId INTEGER, user_VirtualDisk INTEGER, user_IfbtPerm INTEGER, user_ifUSBdis INTEGER, user_ifLongin INTEGER, user_ifUninstall INTEGER, user_Avatar VARCHAR(255), user_Post VARCHAR(255), user_ServiceFee INTEGER, user_ifBinClient INTEGER, user_ClientDiskID VARCHAR(255), user_ifWeb INTEGER, user_ifFixedDisk INTEGER, user_FixedDisk VARCHAR(255));
CREATE TABLE HG_oc_userGroup (group_id INTEGER NOT NULL PRIMARY KEY, group_parentId INTEGER, group_isSystem INTEGER, group_name VARCHAR(255), group_remark VARCHAR(1000));
CREATE TABLE HG_oc_userInUserGroup (userGroup_id INTEGER NOT NULL PRIMARY KEY, user_id INTEGER, group_id INTEGER);
CREATE TABLE HG_oc_userPosition (userPosition_id INTEGER NOT NULL PRIMARY KEY, user_id INTEGER, position_id INTEGER, up_ifmain INTEGER);
CREATE TABLE HG_PJ_File (ID INTEGER NOT NULL PRIMARY KEY, ProjectID INTEGER, file_id INTEGER, file_type INTEGER, WorkdsID INTEGER);
CREATE TABLE HG_PJ_flow (flowID INTEGER NOT NULL PRIMARY KEY, WorksID INTEGER, flowLevel INTEGER, flow_about VARCHAR(255), flow_name VARCHAR(255), flow_Level VARCHAR(255), flow_start TIMESTAMP, flow_end TIMESTAMP, flow_done VARCHAR(255), flow_type VARCHAR(255));
CREATE TABLE HG_PJ_ProductType (ProductType_id INTEGER NOT NULL PRIMARY KEY, ProductType_parentid INTEGER, ProductType_code VARCHAR(255), ProductType_name VARCHAR(255), user_id INTEGER, ProductType_remarks VARCHAR(1000));
CREATE TABLE HG_PJ_Project (ProjectID INTEGER NOT NULL PRIMARY KEY, Project_parentid INTEGER, ProjectName VARCHAR(255), ProjectNumer VARCHAR(255), ProjectTypeID INTEGER, ProjectDepart INTEGER, Project_userid INTEGER, Project_Level VARCHAR(255), Project_Done INTEGER, Project_variation INTEGER, Project_StarTime TIMESTAMP, Project_overTime TIMESTAMP, Project_actStarTime TIMESTAMP, Project_actoverTime TIMESTAMP, Project_about VARCHAR(255), Project_IF INTEGER, Project_prece INTEGER, Project_Space INTEGER, Project_load INTEGER);
CREATE TABLE HG_PJ_Type (Type_id INTEGER NOT NULL PRIMARY KEY, Type_name VARCHAR(255));
CREATE TABLE HG_PJ_User (Project_id INTEGER NOT NULL PRIMARY KEY, ProjectID INTEGER, user_id INTEGER, susername VARCHAR(255));
CREATE TABLE HG_PJ_UserSee (See_id INTEGER NOT NULL PRIMARY KEY, ProjectID INTEGER, user_id INTEGER, susername VARCHAR(255));
CREATE TABLE HG_PJ_Works (WorksID INTEGER NOT NULL PRIMARY KEY, ProjectID INTEGER, ProjectName VARCHAR(255), ProjectName1 VARCHAR(255), Works_StarTime TIMESTAMP, Works_overTime TIMESTAMP, Works_actStarTime TIMESTAMP, Works_actoverTime TIMESTAMP, Works_about VARCHAR(255), works_Load INTEGER, Works_trueLoad INTEGER, Works_respon INTEGER, Works_audit INTEGER, Works_allcat INTEGER, Works_Done INTEGER, Works_variation INTEGER, Works_Level VARCHAR(255), WorksName VARCHAR(255), ProjectTypeID INTEGER, Project_Prece INTEGER, Works_Yanshou VARCHAR(255), Works_finish VARCHAR(255), Works_allcated VARCHAR(255), Works_state INTEGER);
CREATE TABLE HG_PJM_Model (ModelID INTEGER NOT NULL PRIMARY KEY, ModelName VARCHAR(255), ModelNumer VARCHAR(255), Model_parentid INTEGER, Model_IF INTEGER, ProjectTypeID INTEGER, Model_about VARCHAR(255));
CREATE TABLE HG_PJM_ProductType (ProductType_id INTEGER NOT NULL PRIMARY KEY, ProductType_parentid INTEGER, ProductType_code VARCHAR(255), ProductType_name VARCHAR(255), user_id INTEGER, ProductType_remarks VARCHAR(1000));
CREATE TABLE HG_PR_ByMsage (ByMsage_ID INTEGER NOT NULL PRIMARY KEY, Bys_ID INTEGER, user_id INTEGER, ByMsage_mark VARCHAR(255), ByMsage_time TIMESTAMP);
CREATE TABLE HG_PR_Bystander (Bys_ID INTEGER NOT NULL PRIMARY KEY, PlateNodeGUID VARCHAR(255), taskid VARCHAR(255), steps_GUID VARCHAR(255), Bys_mark VARCHAR(255));
CREATE TABLE HG_PR_Condition (Cd_ID INTEGER NOT NULL PRIMARY KEY, Cd_required VARCHAR(255), Cd_symbol VARCHAR(255), PlateNodeGUID VARCHAR(255), Cd_PlateNodeGUID VARCHAR(255));
CREATE TABLE HG_PR_FormAttri (FP_ID INTEGER NOT NULL PRIMARY KEY, Pnode_id INTEGER, FP_name VARCHAR(255), FP_type INTEGER);
CREATE TABLE HG_PR_Node (Pnode_id INTEGER NOT NULL PRIMARY KEY, Pnode_name VARCHAR(255), Pnode_pagepath VARCHAR(1000), Pnode_type VARCHAR(255));
CREATE TABLE HG_PR_NodeMail (nodeuser_id INTEGER NOT NULL PRIMARY KEY, PlateNodeGUID VARCHAR(255), user_id INTEGER);
CREATE TABLE HG_PR_NodeUser (nodeuser_id INTEGER NOT NULL PRIMARY KEY, PlateNodeGUID VARCHAR(255), user_id INTEGER);
CREATE TABLE HG_PR_Plate (PlateGUID VARCHAR(255), PlateparentGUID VARCHAR(255), Plate_name VARCHAR(255), Plate_type INTEGER, Plate_status INTEGER, Plate_check INTEGER, Check_userid INTEGER, Plate_Del INTEGER);
CREATE TABLE HG_PR_PlateLine (PlateLineGUID VARCHAR(255), PlateGUID VARCHAR(255), PlateLineName VARCHAR(255), StartNodeGUID VARCHAR(255), StopNodeGUID VARCHAR(255), IFBack INTEGER);
CREATE TABLE HG_PR_PlateNode (PlateNodeGUID VARCHAR(255), PlateGUID VARCHAR(255), NodeName VARCHAR(255), NodePoint VARCHAR(255), NodeImgName VARCHAR(255), NodePage VARCHAR(255), Condition VARCHAR(255), MinReplies INTEGER, Sponsor INTEGER, RobotID VARCHAR(255));
CREATE TABLE HG_PR_PlateSpecify (platespecify_id INTEGER NOT NULL PRIMARY KEY, specified_id INTEGER, PlateGUID VARCHAR(255));
CREATE TABLE HG_PR_ProRecord (Precords_id INTEGER NOT NULL PRIMARY KEY, Precords_taskid VARCHAR(255), PlateNodeGUID VARCHAR(255), Precords_status INTEGER, user_id INTEGER, Precords_mess VARCHAR(255), Precords_starttime TIMESTAMP, Precords_stoptime TIMESTAMP, taskid VARCHAR(255), Precords_through INTEGER, Precords_topics VARCHAR(255), Precords_ifbox INTEGER, steps_GUID VARCHAR(255));
CREATE TABLE HG_PR_Trend (Trend_ID INTEGER NOT NULL PRIMARY KEY, PlateGUID VARCHAR(255), PlateNodeGUID VARCHAR(255), taskid VARCHAR(255), Trend_status INTEGER, steps_GUID VARCHAR(255), Trend_starttime TIMESTAMP, user_id INTEGER);
CREATE TABLE HG_PR_TZDYUser (nodeuser_id INTEGER NOT NULL PRIMARY KEY, PlateNodeGUID VARCHAR(255), user_id INTEGER, user_name VARCHAR(255));
CREATE TABLE HG_PR_WorkUser (ID INTEGER NOT NULL PRIMARY KEY, Precords_id VARCHAR(255), PlateNodeGUID VARCHAR(255), user_id INTEGER);
CREATE TABLE HG_Read_definedValue (id INTEGER NOT NULL PRIMARY KEY, userDefinedId INTEGER, "value" VARCHAR(255));
CREATE TABLE HG_Read_DeleteRead (ID INTEGER NOT NULL PRIMARY KEY, ReadId INTEGER, ApplyId INTEGER, ApplyTitle VARCHAR(255), ApplyContent VARCHAR(1000), OpearId INTEGER, OpearTime TIMESTAMP, OState INTEGER, DeleteSum INTEGER, InsertTime TIMESTAMP);
CREATE TABLE HG_Read_fileDefined (id INTEGER NOT NULL PRIMARY KEY, fileId INTEGER, userDefinedId INTEGER, "value" VARCHAR(255));
CREATE TABLE HG_Read_ReadInfo (ID INTEGER NOT NULL PRIMARY KEY, ReadNo VARCHAR(255), ReadName VARCHAR(255), RollType INTEGER, ReadInfo VARCHAR(255), RollInfo VARCHAR(255), RollFiles VARCHAR(255), ReadDescribe VARCHAR(1000), ReadType VARCHAR(255), ReadSum INTEGER, ReadLendSum INTEGER, ReadScrappedSum INTEGER, ReadState INTEGER, InserAuthor INTEGER, UpdateTime TIMESTAMP, InsertTime TIMESTAMP);
CREATE TABLE HG_Read_ReadRecord (ID INTEGER NOT NULL PRIMARY KEY, ReadInfoId INTEGER, ReadUserId INTEGER, ReadBeginTime TIMESTAMP, ReadEndTime TIMESTAMP, OperateUserId INTEGER, OperateTime TIMESTAMP, RecordState INTEGER, RecordSum INTEGER, RecordTitle VARCHAR(255), RecordDes VARCHAR(255), InsertTime TIMESTAMP);
CREATE TABLE HG_Read_ReadRenew (ID INTEGER NOT NULL PRIMARY KEY, RenewTitle VARCHAR(255), RenewContent VARCHAR(1000), RecordId INTEGER, RenewReadEndTime TIMESTAMP, RenewReadUserId INTEGER, ApplyTime TIMESTAMP, OperateUserId INTEGER, OperateTime TIMESTAMP, State INTEGER, InsertTime TIMESTAMP);
CREATE TABLE HG_Read_Relation (ID INTEGER NOT NULL PRIMARY KEY, RID1 INTEGER, RID2 INTEGER, RType INTEGER, RUID INTEGER, InsertDatetime TIMESTAMP);
CREATE TABLE HG_Read_RollType (ID INTEGER NOT NULL PRIMARY KEY, ReadRollTypeName VARCHAR(255), ParentId INTEGER);
CREATE TABLE HG_Read_userDefined (id INTEGER NOT NULL PRIMARY KEY, definedName VARCHAR(255), type INTEGER);
CREATE TABLE HG_s_CodeCustomList (CCL_ID INTEGER NOT NULL PRIMARY KEY, SCL_ID INTEGER, CCL_ParentId INTEGER, CCL_Level INTEGER, CCL_Name VARCHAR(255), CCL_Type INTEGER, CCL_Value VARCHAR(255), User_ID INTEGER, CCL_Len INTEGER, Soure_ID INTEGER, CCL_Flag INTEGER, CCL_Start INTEGER, CCL_End INTEGER, CCL_Add INTEGER);
CREATE TABLE HG_s_EncodingRulesStored (ERS_ID INTEGER NOT NULL PRIMARY KEY, ERS_Prefix VARCHAR(255), ERS_Serialno INTEGER, ERS_Postfix VARCHAR(255));
CREATE TABLE HG_s_SelectCustomList (SCL_ID INTEGER NOT NULL PRIMARY KEY, SCL_ParentId INTEGER, SCL_Name VARCHAR(255), SCL_Value VARCHAR(255), SCL_Level INTEGER);
CREATE TABLE HG_SET_Image (id INTEGER NOT NULL PRIMARY KEY, "Position" VARCHAR(255), ImgTitle VARCHAR(255), ImgType VARCHAR(255), ImgData BLOB, width INTEGER, height INTEGER);
CREATE TABLE HG_sys_ServerList (ID INTEGER NOT NULL PRIMARY KEY, ServerName VARCHAR(255), ServerIP VARCHAR(255), DBuser VARCHAR(255), DBpwd VARCHAR(255), ServerType BOOLEAN);
CREATE TABLE HG_tl_Chatrecord (cr_Uid INTEGER NOT NULL PRIMARY KEY, cr_type INTEGER, cr_id INTEGER, cr_username VARCHAR(255), cr_name VARCHAR(255), cr_ifSend INTEGER, cr_suid INTEGER, cr_susername VARCHAR(255), cr_sname VARCHAR(255), cr_msg VARCHAR(1000), cr_datetime TIMESTAMP, cr_users VARCHAR(255), cr_txt VARCHAR(255), cr_img BLOB);
CREATE TABLE HG_tl_userDept (t_udid INTEGER NOT NULL PRIMARY KEY, t_udGroup VARCHAR(255), t_udCreate INTEGER, t_udText VARCHAR(1000));
CREATE TABLE HG_tl_userGroup (t_ugid INTEGER NOT NULL PRIMARY KEY, t_ugName VARCHAR(255), t_ugCreat INTEGER);
CREATE TABLE HG_tl_userInGroup (t_type INTEGER, t_tid INTEGER, t_uid INTEGER);
CREATE TABLE HG_Up_Folder (Datab_ID INTEGER NOT NULL PRIMARY KEY, up_name VARCHAR(255), user_id INTEGER, folder_id INTEGER, up_user_path VARCHAR(1000), up_time VARCHAR(255), up_mb VARCHAR(255), up_true INTEGER, up_more VARCHAR(255), updatetime TIMESTAMP);
CREATE TABLE HG_Vue_set (setID INTEGER NOT NULL PRIMARY KEY, user_id INTEGER, set_name VARCHAR(255), set_path VARCHAR(1000), set_format VARCHAR(255), set_Level INTEGER);
CREATE TABLE HG_WF_BackStep (BackStuep INTEGER NOT NULL PRIMARY KEY, platenode_parid INTEGER, platenode_sonid INTEGER);
CREATE TABLE HG_WF_node (Pnode_id INTEGER NOT NULL PRIMARY KEY, Pnode_name VARCHAR(255), Pnode_pagepath VARCHAR(1000));
CREATE TABLE HG_WF_nodeuser (nodeuser_id INTEGER NOT NULL PRIMARY KEY, platenode_id INTEGER, user_id INTEGER);
CREATE TABLE HG_WF_PBOM (PBOM_id INTEGER NOT NULL PRIMARY KEY, Product_id INTEGER, taskid VARCHAR(255));
CREATE TABLE HG_WF_Pfile (Pfile_id INTEGER NOT NULL PRIMARY KEY, file_id INTEGER, file_type INTEGER, taskid VARCHAR(255));
CREATE TABLE HG_WF_plate (plate_id INTEGER NOT NULL PRIMARY KEY, plateparent_id INTEGER, plate_name VARCHAR(255), plate_type INTEGER, plate_status INTEGER);
CREATE TABLE HG_WF_platenode (platenode_id INTEGER NOT NULL PRIMARY KEY, plate_id INTEGER, Pnode_id INTEGER, platenode_name VARCHAR(255), platenode_level INTEGER, platenode_returnid INTEGER, platenode_fat INTEGER, platenode_replies INTEGER);
CREATE TABLE HG_WF_platespecified (platespecified_id INTEGER NOT NULL PRIMARY KEY, specified_id INTEGER, plate_id INTEGER);
CREATE TABLE HG_WF_processrecords (Precords_id INTEGER NOT NULL PRIMARY KEY, Precords_taskid VARCHAR(255), platenode_id INTEGER, Precords_status INTEGER, user_id INTEGER, Precords_mess VARCHAR(255), Precords_starttime TIMESTAMP, Precords_stoptime TIMESTAMP, taskid VARCHAR(255), Precords_through INTEGER, Precords_topics VARCHAR(255), Precords_ifbox INTEGER, steps_GUID VARCHAR(255));
CREATE TABLE HG_WF_specified (specified_id INTEGER NOT NULL PRIMARY KEY, specified_ename VARCHAR(255), specified_cname VARCHAR(255));
CREATE TABLE Inventory_Sub (cInvSubCode VARCHAR(255));
CREATE TABLE InventoryClass (cInvCCode VARCHAR(255), cInvCName VARCHAR(255), iInvCGrade INTEGER, bInvCEnd INTEGER, cEcoCode VARCHAR(255), cBarCode VARCHAR(255), pubufts VARCHAR(255));
CREATE TABLE Inventory (iGroupName VARCHAR(100), cInvCode VARCHAR(100), cInvAddCode VARCHAR(100), cInvName VARCHAR(100), cInvStd VARCHAR(100), cInvCCode VARCHAR(100), cVenCode VARCHAR(100), cReplaceItem VARCHAR(100), cPosition VARCHAR(100), bSale INTEGER, bPurchase INTEGER, bSelf INTEGER, bComsume INTEGER, bProducing INTEGER, bService INTEGER, bAccessary INTEGER, iTaxRate DECIMAL(18,4), iInvWeight DECIMAL(18,4), iVolume DECIMAL(18,4), iInvRCost DECIMAL(18,4), iInvSPrice DECIMAL(18,4), iInvSCost DECIMAL(18,4), iInvLSCost DECIMAL(18,4), iInvNCost DECIMAL(18,4), iInvAdvance DECIMAL(18,4), iInvBatch DECIMAL(18,4), iSafeNum DECIMAL(18,4), iTopSum DECIMAL(18,4), iLowSum DECIMAL(18,4), iOverStock DECIMAL(18,4), cInvABC VARCHAR(100), bInvQuality INTEGER, bInvBatch INTEGER, bInvEntrust INTEGER, bInvOverStock INTEGER, dSDate TIMESTAMP, dEDate TIMESTAMP, bFree1 INTEGER, bFree2 INTEGER, cInvDefine1 VARCHAR(100), cInvDefine2 VARCHAR(100), cInvDefine3 VARCHAR(100), I_id INTEGER NOT NULL PRIMARY KEY, bInvType INTEGER, iInvMPCost DECIMAL(18,4), cQuality VARCHAR(100), iInvSaleCost DECIMAL(18,4), iInvSCost1 DECIMAL(18,4), iInvSCost2 DECIMAL(18,4), iInvSCost3 DECIMAL(18,4), bFree3 INTEGER, bFree4 INTEGER, bFree5 INTEGER, bFree6 INTEGER, bFree7 INTEGER, bFree8 INTEGER, bFree9 INTEGER, bFree10 INTEGER, cCreatePerson VARCHAR(100), cModifyPerson VARCHAR(100), dModifyDate TIMESTAMP, fSubscribePoint DECIMAL(18,4), fVagQuantity DECIMAL(18,4), cValueType VARCHAR(100), bFixExch INTEGER, fOutExcess DECIMAL(18,4), fInExcess DECIMAL(18,4), iMassDate VARCHAR(100), iWarnDays VARCHAR(100), fExpensesExch DECIMAL(18,4), bTrack INTEGER, bSerial INTEGER, bBarCode INTEGER, iId INTEGER, cBarCode VARCHAR(100), cInvDefine4 VARCHAR(100), cInvDefine5 VARCHAR(100), cInvDefine6 VARCHAR(100), cInvDefine7 VARCHAR(100), cInvDefine8 VARCHAR(100), cInvDefine9 VARCHAR(100), cInvDefine10 VARCHAR(100), cInvDefine11 INTEGER, cInvDefine12 INTEGER, cInvDefine13 DECIMAL(18,4), cInvDefine14 DECIMAL(18,4), cInvDefine15 TIMESTAMP, cInvDefine16 TIMESTAMP, iGroupType INTEGER, cGroupCode VARCHAR(100), cComUnitCode VARCHAR(100), cAssComUnitCode VARCHAR(100), cSAComUnitCode VARCHAR(100), cPUComUnitCode VARCHAR(100), cSTComUnitCode VARCHAR(100), cCAComUnitCode VARCHAR(100), cFrequency VARCHAR(100), iFrequency VARCHAR(100), iDays VARCHAR(100), dLastDate TIMESTAMP, iWastage DECIMAL(18,4), bSolitude INTEGER, cEnterprise VARCHAR(100), cAddress VARCHAR(100), cFile VARCHAR(100), cLabel VARCHAR(100), cCheckOut VARCHAR(100), cLicence VARCHAR(1000), bSpecialties INTEGER, cDefWareHouse VARCHAR(100), iHighPrice DECIMAL(18,4), iExpSaleRate DECIMAL(18,4), cPriceGroup VARCHAR(100), cOfferGrade VARCHAR(100), iOfferRate DECIMAL(18,4), cMonth VARCHAR(100), iAdvanceDate VARCHAR(100), cCurrencyName VARCHAR(100), cProduceAddress VARCHAR(100), cProduceNation VARCHAR(100), cRegisterNo VARCHAR(100), cEnterNo VARCHAR(100), cPackingType VARCHAR(100), cEnglishName VARCHAR(100), bPropertyCheck INTEGER, cPreparationType VARCHAR(100), cCommodity VARCHAR(100), iRecipeBatch INTEGER, cNotPatentName VARCHAR(100), pubufts VARCHAR(100), bPromotSales INTEGER, iPlanPolicy VARCHAR(100), iROPMethod VARCHAR(100), iBatchRule VARCHAR(100), fBatchIncrement DECIMAL(18,4), iAssureProvideDays INTEGER, iTestStyle VARCHAR(100), iDTMethod VARCHAR(100), fDTRate DECIMAL(18,4), fDTNum DECIMAL(18,4), cDTUnit VARCHAR(100), iDTStyle VARCHAR(100), iQTMethod INTEGER, bProxyForeign INTEGER, bSynchroBom VARCHAR(100), bKCCutMantissa INTEGER, bRequireGroup INTEGER, cReplaceItemcode VARCHAR(100), iMassType VARCHAR(100), PictureGUID VARCHAR(100), bPlanInv INTEGER, bATOModel INTEGER, bCheckItem INTEGER, bPTOModel INTEGER, bEquipment INTEGER, cProductUnit VARCHAR(100), fOrderUpLimit DECIMAL(18,4), cMassUnit VARCHAR(100), fRetailPrice DECIMAL(18,4), cInvDepCode VARCHAR(100), iAlterAdvance INTEGER, fAlterBaseNum DECIMAL(18,4), cPlanMethod VARCHAR(100), bMPS INTEGER, bROP INTEGER, bRePlan INTEGER, cSRPolicy VARCHAR(100), bBillUnite INTEGER, iSupplyDay INTEGER, fSupplyMulti DECIMAL(18,4), fMinSupply DECIMAL(18,4), bCutMantissa INTEGER, cInvPersonCode VARCHAR(100), iInvTfId INTEGER, cEngineerFigNo VARCHAR(100), bInTotalCost INTEGER, iSupplyType VARCHAR(100), bConfigFree1 INTEGER, bConfigFree2 INTEGER, bConfigFree3 INTEGER, bConfigFree4 INTEGER, bConfigFree5 INTEGER, bConfigFree6 INTEGER, bConfigFree7 INTEGER, bConfigFree8 INTEGER, bConfigFree9 INTEGER, bConfigFree10 INTEGER, iDTLevel VARCHAR(100), cDTAQL VARCHAR(100), bPeriodDT INTEGER, cDTPeriod VARCHAR(100), iBigMonth INTEGER, iBigDay INTEGER, iSmallMonth INTEGER, iSmallDay INTEGER, bOutInvDT INTEGER, bBackInvDT INTEGER, iEndDTStyle VARCHAR(100), bDTWarnInv INTEGER, fBackTaxRate DECIMAL(18,4), cCIQCode VARCHAR(100), cWGroupCode VARCHAR(100), cWUnit VARCHAR(100), fGrossW DECIMAL(18,4), cVGroupCode VARCHAR(100), cVUnit VARCHAR(100), fLength DECIMAL(18,4), fWidth DECIMAL(18,4), fHeight DECIMAL(18,4), iDTUCounter INTEGER, iDTDCounter INTEGER, iBatchCounter INTEGER, cShopUnit VARCHAR(100), cPurPersonCode VARCHAR(100), bImportMedicine INTEGER, bFirstBusiMedicine INTEGER, bForeExpland INTEGER, cInvPlanCode VARCHAR(100), fConvertRate DECIMAL(18,4), dReplaceDate TIMESTAMP, bInvModel INTEGER, bReceiptByDT INTEGER, iImpTaxRate DECIMAL(18,4), iExpTaxRate DECIMAL(18,4), bExpSale INTEGER, iDrawBatch DECIMAL(18,4), bCheckBSATP INTEGER, cInvProjectCode VARCHAR(100), iTestRule VARCHAR(100), cRuleCode VARCHAR(100), bCheckFree1 INTEGER, bCheckFree2 INTEGER, bCheckFree3 INTEGER, bCheckFree4 INTEGER, bCheckFree5 INTEGER, bCheckFree6 INTEGER, bCheckFree7 INTEGER, bCheckFree8 INTEGER, bCheckFree9 INTEGER, bCheckFree10 INTEGER, bBomMain INTEGER, bBomSub INTEGER, bProductBill INTEGER, iCheckATP VARCHAR(100), iInvATPId INTEGER, iPlanTfDay INTEGER, iOverlapDay INTEGER, bPiece INTEGER, bSrvItem INTEGER, bSrvFittings INTEGER, fMaxSupply DECIMAL(18,4), fMinSplit DECIMAL(18,4), bSpecialOrder INTEGER, bTrackSaleBill INTEGER);
CREATE TABLE InventoryPicture (cInvCode VARCHAR(255), gInvPicture BLOB, cPicType VARCHAR(255), cUploadUser VARCHAR(255), cUploadTime VARCHAR(255), ID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE Person (cPersonCode VARCHAR(255), cPersonName VARCHAR(255), cDepCode VARCHAR(255), cPersonProp VARCHAR(255), fCreditQuantity DECIMAL(18,4), iCreDate INTEGER, cCreGrade VARCHAR(255), iLowRate DECIMAL(18,4), cOfferGrade VARCHAR(255), iOfferRate DECIMAL(18,4), pubufts VARCHAR(255), cPersonEmail VARCHAR(255), cPersonPhone VARCHAR(255), defaultcall VARCHAR(255), dPValidDate TIMESTAMP, dPInValidDate TIMESTAMP);
CREATE TABLE "Position" (cPosCode VARCHAR(255), cPosName VARCHAR(255), iPosGrade VARCHAR(255), bPosEnd INTEGER, cWhCode VARCHAR(255), iMaxCubage DECIMAL(18,4), iMaxWeight DECIMAL(18,4), cMemo VARCHAR(1000), cBarCode VARCHAR(255), pubufts VARCHAR(255));
CREATE TABLE ProductStructure (cPSPCode VARCHAR(255), cDepCode VARCHAR(255), cFree1 VARCHAR(255), cFree2 VARCHAR(255), cFree3 VARCHAR(255), cFree4 VARCHAR(255), cFree5 VARCHAR(255), cFree6 VARCHAR(255), cFree7 VARCHAR(255), cFree8 VARCHAR(255), cFree9 VARCHAR(255), cFree10 VARCHAR(255), bExpand INTEGER, iFinishExch DECIMAL(18,4), cCheck VARCHAR(255), iAutoId VARCHAR(255), pubufts VARCHAR(255), cMemo VARCHAR(1000), csocode VARCHAR(255), cdefine1 VARCHAR(255), cdefine2 VARCHAR(255), cdefine3 VARCHAR(255), cdefine4 TIMESTAMP, cdefine5 INTEGER, cdefine6 TIMESTAMP, cdefine7 DECIMAL(18,4), cdefine8 VARCHAR(255), cdefine9 VARCHAR(255), cdefine10 VARCHAR(255), cdefine11 VARCHAR(255), cdefine12 VARCHAR(255), cdefine13 VARCHAR(255), cdefine14 VARCHAR(255), cdefine15 INTEGER, cdefine16 DECIMAL(18,4), fBZGS DECIMAL(18,4), fBZGZL DECIMAL(18,4), fBZRGCB DECIMAL(18,4), fBZFYL DECIMAL(18,4), fBZZFY DECIMAL(18,4), fBZCB DECIMAL(18,4), fQMZCPWLCB DECIMAL(18,4), fQMZCPRGCB DECIMAL(18,4), fQMZCPZZFY DECIMAL(18,4), bMRCBBOM INTEGER, ID INTEGER NOT NULL PRIMARY KEY, bStopFlag INTEGER, ivtid INTEGER, RoutCode VARCHAR(255), RoutName VARCHAR(255), cRoutSoCode VARCHAR(255));
CREATE TABLE ProductStructureEx (cPSPCode VARCHAR(255), cDepCode VARCHAR(255), pubufts VARCHAR(255));
CREATE TABLE ProductStructures (AutoID INTEGER NOT NULL PRIMARY KEY, cPSPCode VARCHAR(255), cPSCode VARCHAR(255), cPSType VARCHAR(255), cWhCode VARCHAR(255), iPSQuantity DECIMAL(18,4), cProcedureName VARCHAR(255), cDepCode VARCHAR(255), cPersonName VARCHAR(255), cFree1 VARCHAR(255), cFree2 VARCHAR(255), iWasteRate DECIMAL(18,4), cFree3 VARCHAR(255), cFree4 VARCHAR(255), cFree5 VARCHAR(255), cFree6 VARCHAR(255), cFree7 VARCHAR(255), cFree8 VARCHAR(255), cFree9 VARCHAR(255), cFree10 VARCHAR(255), cCAAComunitCode VARCHAR(255), iPId VARCHAR(255), ChildGUID VARCHAR(255), iProdChangRate DECIMAL(18,4), pubufts VARCHAR(255), cInsertFirst VARCHAR(255), cInsertSecond VARCHAR(255), cInsertThird VARCHAR(255), csocode VARCHAR(255), cdefine22 VARCHAR(255), cdefine23 VARCHAR(255), cdefine24 VARCHAR(255), cdefine25 VARCHAR(255), cdefine26 DECIMAL(18,4), cdefine27 DECIMAL(18,4), cdefine28 VARCHAR(255), cdefine29 VARCHAR(255), cdefine30 VARCHAR(255), cdefine31 VARCHAR(255), cdefine32 VARCHAR(255), cdefine33 VARCHAR(255), cdefine34 INTEGER, cdefine35 INTEGER, cdefine36 TIMESTAMP, cdefine37 TIMESTAMP, FVFlag INTEGER, WIPType INTEGER, ReplaceFlag INTEGER, tdQtyD DECIMAL(18,4), fBZDJ DECIMAL(18,4), fBZWLCB DECIMAL(18,4), unitqty DECIMAL(18,4));
CREATE TABLE ProductStructuresEx (AutoID INTEGER NOT NULL PRIMARY KEY, cPSPCode VARCHAR(255), cPSCode VARCHAR(255), iPSQuantity DECIMAL(18,4));
CREATE TABLE RENTANEX_bomfile (bomfile_id INTEGER NOT NULL PRIMARY KEY, Materials_id INTEGER, file_id INTEGER, file_type INTEGER, Product_id INTEGER);
CREATE TABLE RENTANEX_Category (Category_id INTEGER NOT NULL PRIMARY KEY, Category_parentid INTEGER, Category_name VARCHAR(255));
CREATE TABLE RENTANEX_Materials (Materials_id INTEGER NOT NULL PRIMARY KEY, user_id INTEGER, Materials_code VARCHAR(255), Materials_name VARCHAR(255), Materials_specification VARCHAR(255), MaterialsType_id INTEGER, Materials_status INTEGER, Materials_stage INTEGER, Materials_color VARCHAR(255), Materials_texture VARCHAR(1000), Materials_weight VARCHAR(255), Materials_units VARCHAR(255), Materials_remarks VARCHAR(1000), Materials_starttime TIMESTAMP, Materials_stoptime TIMESTAMP);
CREATE TABLE RENTANEX_MaterialsType (MaterialsType_id INTEGER NOT NULL PRIMARY KEY, MaterialsType_name VARCHAR(255), MaterialsType_type INTEGER);
CREATE TABLE RENTANEX_MCategory (MCategory_id INTEGER NOT NULL PRIMARY KEY, Category_id INTEGER, Materials_id INTEGER);
CREATE TABLE RENTANEX_Permissions (Permissions_id INTEGER NOT NULL PRIMARY KEY, Permissions_memberid INTEGER, Permissions_membertype INTEGER, MP_id INTEGER, MP_type INTEGER, Permissions_startTime TIMESTAMP, Permissions_expiredTime TIMESTAMP, Permissions_authorId INTEGER, Permissions_inherit INTEGER, Permissions_ifinherit INTEGER, Permissions_All INTEGER, Permissions_bottom INTEGER, Permissions_code VARCHAR(255));
CREATE TABLE RENTANEX_ProductCate (ProductCate_id INTEGER NOT NULL PRIMARY KEY, ProductType_id INTEGER, Product_id INTEGER);
CREATE TABLE RENTANEX_Product (Product_id INTEGER NOT NULL PRIMARY KEY, Product_parentid INTEGER, Materials_sonid INTEGER, Materials_num INTEGER, Materials_level INTEGER, Product_status INTEGER, Pversion_num INTEGER);
CREATE TABLE RENTANEX_ProductType (ProductType_id INTEGER NOT NULL PRIMARY KEY, ProductType_parentid INTEGER, ProductType_code VARCHAR(255), ProductType_name VARCHAR(255), user_id INTEGER, ProductType_remarks VARCHAR(1000));
CREATE TABLE RENTANEX_versionrecord (versionrecord_id INTEGER NOT NULL PRIMARY KEY, versionrecord_parentid INTEGER, Product_id INTEGER, Product_status INTEGER, Materials_num INTEGER, Pversion_num INTEGER, user_id INTEGER, node_status INTEGER, Materials_sonid INTEGER, Materials_code VARCHAR(255), Materials_name VARCHAR(255), Materials_specification VARCHAR(255), MaterialsType_id INTEGER, Materials_status INTEGER, Materials_stage INTEGER, Materials_color VARCHAR(255), Materials_texture VARCHAR(1000), Materials_weight VARCHAR(255), Materials_units VARCHAR(255), Materials_remarks VARCHAR(1000), Materials_starttime TIMESTAMP, Materials_stoptime TIMESTAMP, ifview INTEGER, taskid VARCHAR(255));
CREATE TABLE UserDef (cID VARCHAR(255), cClass VARCHAR(255), cItem VARCHAR(255), cType VARCHAR(255), iMaxLen VARCHAR(255), cItemName VARCHAR(255), iLength VARCHAR(255), bFixLength INTEGER, bCheckVal INTEGER, bInput INTEGER, bArchive INTEGER, iDataSource VARCHAR(255), cRelArchive VARCHAR(255), cRelField VARCHAR(255), cDefaultVal VARCHAR(255), pubufts VARCHAR(255));
CREATE TABLE UserDefine (cID VARCHAR(255), cValue VARCHAR(255), cAlias VARCHAR(255), cBarCode VARCHAR(255), pubufts VARCHAR(255));
CREATE TABLE Vendor (cVenCode VARCHAR(100), cVenName VARCHAR(100), cVenAbbName VARCHAR(100), cVCCode VARCHAR(100), cDCCode VARCHAR(100), cTrade VARCHAR(100), cVenAddress VARCHAR(100), cVenPostCode VARCHAR(100), cVenRegCode VARCHAR(100), cVenBank VARCHAR(100), cVenAccount VARCHAR(100), dVenDevDate TIMESTAMP, cVenLPerson VARCHAR(100), cVenPhone VARCHAR(100), cVenFax VARCHAR(100), cVenEmail VARCHAR(100), cVenPerson VARCHAR(100), cVenBP VARCHAR(100), cVenHand VARCHAR(100), cVenPPerson VARCHAR(100), iVenDisRate DECIMAL(18,4), iVenCreGrade VARCHAR(100), iVenCreLine DECIMAL(18,4), iVenCreDate INTEGER, cVenPayCond VARCHAR(100), cVenIAddress VARCHAR(100), cVenIType VARCHAR(100), cVenHeadCode VARCHAR(100), cVenWhCode VARCHAR(100), cVenDepart VARCHAR(100), iAPMoney DECIMAL(18,4), dLastDate TIMESTAMP, iLastMoney DECIMAL(18,4), dLRDate TIMESTAMP, iLRMoney DECIMAL(18,4), dEndDate TIMESTAMP, iFrequency INTEGER, bVenTax INTEGER, cVenDefine1 VARCHAR(100), cVenDefine2 VARCHAR(100), cVenDefine3 VARCHAR(100), cCreatePerson VARCHAR(100), cModifyPerson VARCHAR(100), dModifyDate TIMESTAMP, cRelCustomer VARCHAR(100), iId INTEGER, cBarCode VARCHAR(100), cVenDefine4 VARCHAR(100), cVenDefine5 VARCHAR(100), cVenDefine6 VARCHAR(100), cVenDefine7 VARCHAR(100), cVenDefine8 VARCHAR(100), cVenDefine9 VARCHAR(100), cVenDefine10 VARCHAR(100), cVenDefine11 INTEGER, cVenDefine12 INTEGER, cVenDefine13 DECIMAL(18,4), cVenDefine14 DECIMAL(18,4), cVenDefine15 TIMESTAMP, cVenDefine16 TIMESTAMP, pubufts VARCHAR(100), fRegistFund DECIMAL(18,4), iEmployeeNum INTEGER, iGradeABC VARCHAR(100), cMemo VARCHAR(1000), bLicenceDate INTEGER, dLicenceSDate TIMESTAMP, dLicenceEDate TIMESTAMP, iLicenceADays INTEGER, bBusinessDate INTEGER, dBusinessSDate TIMESTAMP, dBusinessEDate TIMESTAMP, iBusinessADays INTEGER, bProxyDate INTEGER, dProxySDate TIMESTAMP, dProxyEDate TIMESTAMP, iProxyADays INTEGER, bPassGMP INTEGER, caccountpid VARCHAR(100), defaultcall VARCHAR(100), bVenCargo INTEGER, bProxyForeign INTEGER, bVenService INTEGER, cVenTradeCCode VARCHAR(100), cVenBankCode VARCHAR(100), cVenExch_name VARCHAR(100), iVenGSPType VARCHAR(100), iVenGSPAuth VARCHAR(100), cVenGSPAuthNo VARCHAR(100), cVenBusinessNo VARCHAR(100), cVenLicenceNo VARCHAR(1000), bVenOverseas INTEGER, bVenAccPeriodMng INTEGER, cVenPUOMProtocol VARCHAR(100), cVenOtherProtocol VARCHAR(100), cVenCountryCode VARCHAR(100), cVenEnName VARCHAR(100), cVenEnAddr1 VARCHAR(100), cVenEnAddr2 VARCHAR(100), cVenEnAddr3 VARCHAR(100), cVenEnAddr4 VARCHAR(100), cVenPortCode VARCHAR(100), cVenPrimaryVen VARCHAR(100), fVenCommisionRate DECIMAL(18,4), fVenInsueRate DECIMAL(18,4), bVenHomeBranch INTEGER, cVenBranchAddr VARCHAR(100), cVenBranchPhone VARCHAR(100), cVenBranchPerson VARCHAR(100), cVenSSCode VARCHAR(100), cOMWhCode VARCHAR(100), cVenCMProtocol VARCHAR(100), cVenIMProtocol VARCHAR(100), iVenTaxRate DECIMAL(18,4), dVenCreateDatetime TIMESTAMP);
CREATE TABLE VoucherItems (AutoId INTEGER NOT NULL PRIMARY KEY, VT_ID INTEGER, CardNum VARCHAR(255), CardItemNum VARCHAR(255), CardItemName VARCHAR(255), CanNotSelect INTEGER, ShowIt INTEGER, LinkIt VARCHAR(255), LinkTbl VARCHAR(255), LinkField VARCHAR(255), TableName VARCHAR(255), FieldName VARCHAR(255), FieldType VARCHAR(255), ReferType VARCHAR(255), ReferTable VARCHAR(255), CardSection VARCHAR(255), CardFormula1 VARCHAR(255), CardFormula2 VARCHAR(255), CanModify INTEGER, MaxLength INTEGER, MaxShowLen INTEGER, NumPoint INTEGER, CanDelete INTEGER, UserCheck VARCHAR(255), UserPrompt VARCHAR(255), FormatChar VARCHAR(255), IsMain INTEGER, NeedSum VARCHAR(255), CalcField INTEGER, AliasNum VARCHAR(255), isSelfDef INTEGER, COX INTEGER, COY INTEGER, Width INTEGER, Height INTEGER, TabIndex INTEGER, DefaultValue VARCHAR(255), IsFixedLenght INTEGER, FormatData VARCHAR(255), FontState VARCHAR(255), PrintCaption INTEGER, PrintUpcase INTEGER, PrintInterval VARCHAR(255), DataSource INTEGER, EnterType INTEGER, DataRule VARCHAR(255), ValidityCheck INTEGER, ReserveSegTitlePos INTEGER, BuildArchives INTEGER, ReferReturnField VARCHAR(255), cmemo VARCHAR(1000), nBorder INTEGER, pubufts VARCHAR(255));
CREATE TABLE vouchertemplates_base (VT_ID INTEGER, VT_CardNumber VARCHAR(255), VT_TemplateMode INTEGER, VT_Width INTEGER, VT_Height INTEGER, VT_BodyTop INTEGER, VT_BodyLeft INTEGER, VT_BodyWidth INTEGER, VT_BodyHeight INTEGER, VT_SelfDef1 VARCHAR(255), VT_SelfDef2 VARCHAR(255), VT_SelfDef3 VARCHAR(255), VT_Memo VARCHAR(1000), VT_Lock INTEGER, VT_TitleTop INTEGER, VT_TitleLeft INTEGER, VT_PageHeader VARCHAR(255), VT_BodyFixedCols INTEGER, VT_BodyMaxRows INTEGER, VT_GridStyle INTEGER, VT_WorkAreaColor INTEGER, VT_FiexdColor INTEGER, VT_TotalColor INTEGER, VT_ControlStyle INTEGER, VT_GridPrnRows INTEGER, VT_GridPrnRowHeight INTEGER, VT_PrintTemplID INTEGER, VT_AutoCalc INTEGER, VT_PageSubTotal INTEGER, VT_PageTotal INTEGER, VT_PrintGrid INTEGER, nAutoCalcWidth INTEGER, nPrintSeril INTEGER, nPrintGridLine INTEGER, varPrintSetting VARCHAR(255), pubufts VARCHAR(255), VT_PRN_DEF_LANDID VARCHAR(255), vt_saveObject VARCHAR(255), VT_ReservedInfo VARCHAR(255), VT_xamlField VARCHAR(255), VT_RowLayoutEnabled INTEGER, AuditDisplayFlag VARCHAR(255));
CREATE TABLE VoucherTemplates (VT_ID INTEGER, VT_Name VARCHAR(255), VT_CardNumber VARCHAR(255), VT_TemplateMode INTEGER, VT_Width INTEGER, VT_Height INTEGER, VT_BodyTop INTEGER, VT_BodyLeft INTEGER, VT_BodyWidth INTEGER, VT_BodyHeight INTEGER, VT_SelfDef1 VARCHAR(255), VT_SelfDef2 VARCHAR(255), VT_SelfDef3 VARCHAR(255), VT_Memo VARCHAR(1000), VT_Lock INTEGER, VT_TitleName VARCHAR(255), VT_TitleTop INTEGER, VT_TitleLeft INTEGER, VT_TitleFontState VARCHAR(255), VT_PageHeader VARCHAR(255), VT_BodyFixedCols INTEGER, VT_BodyMaxRows INTEGER, VT_GridStyle INTEGER, VT_WorkAreaColor INTEGER, VT_FiexdColor INTEGER, VT_TotalColor INTEGER, VT_ControlStyle INTEGER, VT_GridStyleHead VARCHAR(255), VT_GridStyleBody VARCHAR(1000), VT_GridStyleTotal VARCHAR(255), VT_GridPrnRows INTEGER, VT_GridPrnRowHeight INTEGER, VT_Header VARCHAR(255), VT_Foot VARCHAR(255), VT_footHeaderFont VARCHAR(255), VT_PrintTemplID INTEGER, VT_AutoCalc INTEGER, VT_PageSubTotal INTEGER, VT_PageTotal INTEGER, VT_PrintGrid INTEGER, nAutoCalcWidth INTEGER, nPrintSeril INTEGER, nPrintGridLine INTEGER, varPrintSetting VARCHAR(255), pubufts VARCHAR(255));
CREATE TABLE Warehouse (cWhCode VARCHAR(255), cWhName VARCHAR(255), cDepCode VARCHAR(255), cWhAddress VARCHAR(255), cWhPhone VARCHAR(255), cWhPerson VARCHAR(255), cWhValueStyle VARCHAR(255), bWhPos INTEGER, iWhFundQuota DECIMAL(18,4), cMonth VARCHAR(255), cWhMemo VARCHAR(1000), bFreeze INTEGER, cBarCode VARCHAR(255), bMRP INTEGER, pubufts VARCHAR(255), bROP INTEGER, iWHProperty VARCHAR(255), iFrequency VARCHAR(255), cFrequency VARCHAR(255), iDays VARCHAR(255), dLastDate TIMESTAMP, bShop INTEGER, bControlSerial INTEGER, bInCost INTEGER, bInAvailCalcu INTEGER, bProxyWh INTEGER, iSAConMode VARCHAR(255), iEXConMode VARCHAR(255), iSTConMode VARCHAR(255), bBondedWh INTEGER, bWhAsset INTEGER, fWhQuota DECIMAL(18,4));
CREATE TABLE ATP_ProjectMain (cProjectCode VARCHAR(255), cProjectExplain VARCHAR(1000), bSafeStock INTEGER, bMPS INTEGER, bMRP INTEGER, bPurchaseOrder INTEGER, bApplyOrder INTEGER, bArriveTest INTEGER, bProductOrder INTEGER, bEntrustOrder INTEGER, bAttemperNoArrive INTEGER, bSaleOrder INTEGER, bWaitSend INTEGER, bWkNoAskMateriel INTEGER, bEtNoAskMateriel INTEGER, bAttemperNoOut INTEGER, bFreeze INTEGER, bAllWareHouse INTEGER, Ufts VARCHAR(255), iOverdueDemandDays INTEGER, iOverdueSupplyDays INTEGER);
CREATE TABLE mps_timefence (TfId INTEGER, TfCode VARCHAR(255), Description VARCHAR(1000), CreateDate TIMESTAMP, CreateUser VARCHAR(255), ModifyDate TIMESTAMP, ModifyUser VARCHAR(255), UpdCount INTEGER, VTid INTEGER, Ufts VARCHAR(255), CreateTime TIMESTAMP, ModifyTime TIMESTAMP);
CREATE SEQUENCE ASSETCLASS_ID;
CREATE SEQUENCE ASSETINFO_ID;
CREATE SEQUENCE ATTFILE_ATTFILE_ID;
CREATE SEQUENCE ATTPERM_ATT_PERMID;
CREATE SEQUENCE ATT_ATT_ID;
CREATE SEQUENCE AUTOSETTABLEINF_AUTOID;
CREATE SEQUENCE BACKSTEP_BACKSTUEP;
CREATE SEQUENCE BACKUP_DATAB_ID;
CREATE SEQUENCE BOMFILE_BOMFILE_ID;
CREATE SEQUENCE BOOKCLASS_ID;
CREATE SEQUENCE BOOKINFO_ID;
CREATE SEQUENCE BYMSAGE_BYMSAGE_ID;
CREATE SEQUENCE BYSTANDER_BYS_ID;
CREATE SEQUENCE CATEGORY_CATEGORY_ID;
CREATE SEQUENCE CATEGORY_C_ID;
CREATE SEQUENCE CATEMENU_CM_ID;
CREATE SEQUENCE CHATRECORD_CR_UID;
CREATE SEQUENCE CIQBOOKEX_AUTOID;
CREATE SEQUENCE CIQBOOKIM_AUTOID;
CREATE SEQUENCE CODECUSTOMLIST_CCL_ID;
CREATE SEQUENCE CONDITION_CD_ID;
CREATE SEQUENCE CONVERT_FILE_CONVERTID;
CREATE SEQUENCE CORRELATIONFILE_CF_ID;
CREATE SEQUENCE CORRESPONDINGTYPE_CT_ID;
CREATE SEQUENCE DATABASESTATION_HG_DS_ID;
CREATE SEQUENCE DATABASETYPE_HG_DT_ID;
CREATE SEQUENCE DAY_ID;
CREATE SEQUENCE DEFINEDVALUE_ID;
CREATE SEQUENCE DELETEREAD_ID;
CREATE SEQUENCE DEPARTMENT_DEPT_ID;
CREATE SEQUENCE DEPTPERM_DP_ID;
CREATE SEQUENCE DISK_DISK_ID;
CREATE SEQUENCE DOCCLASS_ID;
CREATE SEQUENCE DOCINFO_ID;
CREATE SEQUENCE DOCUMENTSCHANGE_DC_ID;
CREATE SEQUENCE ENCODINGRULESSTORED_ERS_ID;
CREATE SEQUENCE EPCCFG_ID;
CREATE SEQUENCE EPC_ID;
CREATE SEQUENCE FILEACTION_FA_ID;
CREATE SEQUENCE FILEBAKCFG_BAK_ID;
CREATE SEQUENCE FILECOMMENT_COMMENT_ID;
CREATE SEQUENCE FILEDEFINED_ID;
CREATE SEQUENCE FILEPERMALL_FILEPERMALL_ID;
CREATE SEQUENCE FILEPERM_FILEPERM_ID;
CREATE SEQUENCE FILERELEVANCE_RELE_ID;
CREATE SEQUENCE FILESTATE_STATE_ID;
CREATE SEQUENCE FILE_FILE_ID;
CREATE SEQUENCE FILE_ID;
CREATE SEQUENCE FINGERPRINT_FP_ID;
CREATE SEQUENCE FIXEDDISK_ID;
CREATE SEQUENCE FLOW_FLOWID;
CREATE SEQUENCE FMATT_FMA_ID;
CREATE SEQUENCE FOLDERCOMMENT_COMMENT_ID;
CREATE SEQUENCE FOLDERPERMALL_FOLDERPERMALL_ID;
CREATE SEQUENCE FOLDERPERM_FOLDERPERM_ID;
CREATE SEQUENCE FOLDERRECORD_ID;
CREATE SEQUENCE FOLDERTYPE_FOLDERID;
CREATE SEQUENCE FOLDER_DATAB_ID;
CREATE SEQUENCE FOLDER_FOLDERID;
CREATE SEQUENCE FOLDER_FOLDER_ID;
CREATE SEQUENCE FORMATTRI_FP_ID;
CREATE SEQUENCE FUNCTIONCATE_FC_ID;
CREATE SEQUENCE FUNCTION_FU_ID;
CREATE SEQUENCE IMAGE_ID;
CREATE SEQUENCE INSTANCE_ID;
CREATE SEQUENCE INVENTORYPICTURE_ID;
CREATE SEQUENCE INVENTORY_I_ID;
CREATE SEQUENCE LOCALDISK_LOCAL_ID;
CREATE SEQUENCE LOG_ID;
CREATE SEQUENCE MAPPINGINFO_HG_M_ID;
CREATE SEQUENCE MATERIALSTYPE_MATERIALSTYPE_ID;
CREATE SEQUENCE MATERIALSTYPE_MT_ID;
CREATE SEQUENCE MATERIALS_MATERIALS_ID;
CREATE SEQUENCE MCATEGORY_MCATEGORY_ID;
CREATE SEQUENCE MODEL_MODELID;
CREATE SEQUENCE MODULE_MODULE_ID;
CREATE SEQUENCE MYFILE_MYFILE_ID;
CREATE SEQUENCE NEWS_NEWS_ID;
CREATE SEQUENCE NODEMAIL_NODEUSER_ID;
CREATE SEQUENCE NODEUSER_NODEUSER_ID;
CREATE SEQUENCE NODE_PNODE_ID;
CREATE SEQUENCE NOTICEACTION_NACTION_ID;
CREATE SEQUENCE NOTICEUSER_NUSER_ID;
CREATE SEQUENCE PBOM_PBOM_ID;
CREATE SEQUENCE PERMALL_PERMALL;
CREATE SEQUENCE PERMISSIONS_PERMISSIONS_ID;
CREATE SEQUENCE PERMISSION_PERM_INDEX;
CREATE SEQUENCE PERM_PERM_ID;
CREATE SEQUENCE PFILE_PFILE_ID;
CREATE SEQUENCE PLATENODE_PLATENODE_ID;
CREATE SEQUENCE PLATESPECIFY_PLATESPECIFY_ID;
CREATE SEQUENCE PLATE_PLATE_ID;
CREATE SEQUENCE POSITION_POSITION_ID;
CREATE SEQUENCE PROCESSCONTROL_PC_ID;
CREATE SEQUENCE PROCESSRECORDS_PRECORDS_ID;
CREATE SEQUENCE PRODUCTCATE_PRODUCTCATE_ID;
CREATE SEQUENCE PRODUCTSTRUCTURESEX_AUTOID;
CREATE SEQUENCE PRODUCTSTRUCTURES_AUTOID;
CREATE SEQUENCE PRODUCTSTRUCTURE_ID;
CREATE SEQUENCE PRODUCTTYPE_PRODUCTTYPE_ID;
CREATE SEQUENCE PRODUCT_PRODUCT_ID;
CREATE SEQUENCE PROJECT_PROJECTID;
CREATE SEQUENCE PRORECORD_PRECORDS_ID;
CREATE SEQUENCE RANGE_RANGE_ID;
CREATE SEQUENCE READINFO_ID;
CREATE SEQUENCE READRECORD_ID;
CREATE SEQUENCE READRENEW_ID;
CREATE SEQUENCE RELATION_ID;
CREATE SEQUENCE ROLLTYPE_ID;
CREATE SEQUENCE SELECTCUSTOMLIST_SCL_ID;
CREATE SEQUENCE SERVERLIST_ID;
CREATE SEQUENCE SET_SETID;
CREATE SEQUENCE SPECIFIED_PLATESPECIFIED_ID;
CREATE SEQUENCE SPECIFIED_SPECIFIED_ID;
CREATE SEQUENCE STORAGEAREA_SA_ID;
CREATE SEQUENCE STORAGEDIRECTORY_SD_ID;
CREATE SEQUENCE TREND_TREND_ID;
CREATE SEQUENCE TYPE_TYPE_ID;
CREATE SEQUENCE TZDYUSER_NODEUSER_ID;
CREATE SEQUENCE USERACTION_UA_ID;
CREATE SEQUENCE USERAPPLICATION_UA_ID;
CREATE SEQUENCE USERDEFINED_ID;
CREATE SEQUENCE USERDEPARTMENT_USERDEPT_ID;
CREATE SEQUENCE USERDEPT_T_UDID;
CREATE SEQUENCE USERGROUP_GROUP_ID;
CREATE SEQUENCE USERGROUP_T_UGID;
CREATE SEQUENCE USERINUSERGROUP_USERGROUP_ID;
CREATE SEQUENCE USERPERM_UP_ID;
CREATE SEQUENCE USERPOSITION_USERPOSITION_ID;
CREATE SEQUENCE USERSEE_SEE_ID;
CREATE SEQUENCE USER_PROJECT_ID;
CREATE SEQUENCE USER_USER_ID;
CREATE SEQUENCE VERSIONRECORD_VERSIONRECORD_ID;
CREATE SEQUENCE VERSION_VERSION_ID;
CREATE SEQUENCE VOUCHERITEMS_AUTOID;
CREATE SEQUENCE WORKS_WORKSID;
CREATE SEQUENCE WORKUSER_ID;

/* Selectable procedures. The Firebird branches call them as select * from NAME(...);
   SelectCommandStored passes its Hashtable keys, which are the parameter names below. */
SET TERM ^ ;

CREATE PROCEDURE HG_KL_ATTSELFANDSON (ID INTEGER) RETURNS (Att_ID INTEGER) AS
BEGIN
  FOR WITH RECURSIVE t AS (SELECT Att_ID FROM HG_KL_Att WHERE Att_ID = :ID
      UNION ALL SELECT a.Att_ID FROM HG_KL_Att a JOIN t ON a.Att_parentID = t.Att_ID)
    SELECT Att_ID FROM t INTO :Att_ID DO SUSPEND;
END^

CREATE PROCEDURE HG_PR_ALLPLATE (PLATEID VARCHAR(255)) RETURNS (PlateGUID VARCHAR(255)) AS
BEGIN
  FOR WITH RECURSIVE t AS (SELECT PlateGUID FROM HG_PR_Plate WHERE PlateGUID = :PLATEID
      UNION ALL SELECT a.PlateGUID FROM HG_PR_Plate a JOIN t ON a.PlateparentGUID = t.PlateGUID WHERE a.Plate_Del = 0)
    SELECT DISTINCT PlateGUID FROM t INTO :PlateGUID DO SUSPEND;
END^

CREATE PROCEDURE HG_PR_PLATESON (PLATEID VARCHAR(255)) RETURNS (PlateGUID VARCHAR(255)) AS
BEGIN
  FOR WITH RECURSIVE t AS (SELECT PlateGUID FROM HG_PR_Plate WHERE PlateparentGUID = :PLATEID
      UNION ALL SELECT a.PlateGUID FROM HG_PR_Plate a JOIN t ON a.PlateparentGUID = t.PlateGUID WHERE a.Plate_Del = 0)
    SELECT DISTINCT PlateGUID FROM t INTO :PlateGUID DO SUSPEND;
END^

/* The file or folder, its folder and every folder above it; members holding the notice action
   on any of them, groups, positions and departments resolved to their users. */
CREATE PROCEDURE HG_OA_ALLUSER (ID INTEGER, TYPE INTEGER, NACTION VARCHAR(255))
  RETURNS (fileinfo INTEGER, filetype INTEGER, memberid INTEGER, membertype INTEGER) AS
BEGIN
  FOR WITH RECURSIVE tt (fileinfo, filetype, parentid) AS (
      SELECT file_id, 0, folder_id FROM HG_dms_file WHERE file_id = :ID AND :TYPE = 0
      UNION ALL SELECT folder_id, 1, folder_parentID FROM HG_dms_folder WHERE folder_id = :ID AND :TYPE = 1
      UNION ALL SELECT a.folder_id, 1, a.folder_parentID FROM HG_dms_folder a JOIN tt ON a.folder_id = tt.parentid),
    n AS (SELECT a.Nuser_file, a.Nuser_filetype, a.member_id, a.member_type FROM HG_OA_NoticeUser a
      JOIN HG_OA_UserAction b ON a.Nuser_ID = b.Nuser_ID
      WHERE b.UA_Action = :NACTION AND EXISTS (SELECT 1 FROM tt WHERE tt.fileinfo = a.Nuser_file AND tt.filetype = a.Nuser_filetype))
    SELECT DISTINCT * FROM (
      SELECT Nuser_file, Nuser_filetype, member_id, member_type FROM n WHERE member_type = 0
      UNION ALL SELECT n.Nuser_file, n.Nuser_filetype, c.user_id, 0 FROM n JOIN HG_oc_userInUserGroup c ON n.member_id = c.group_id WHERE n.member_type = 1
      UNION ALL SELECT n.Nuser_file, n.Nuser_filetype, c.user_id, 0 FROM n JOIN HG_oc_userPosition c ON n.member_id = c.position_id WHERE n.member_type = 2
      UNION ALL SELECT n.Nuser_file, n.Nuser_filetype, c.user_id, 0 FROM n JOIN HG_oc_userDepartment c ON n.member_id = c.dept_id WHERE n.member_type = 3)
    INTO :fileinfo, :filetype, :memberid, :membertype DO SUSPEND;
END^

/* Every material above product ID in the BOM. */
CREATE PROCEDURE RENTANEX_ALLPARID (ID INTEGER) RETURNS (Materialsid INTEGER) AS
BEGIN
  FOR WITH RECURSIVE t (sonid, parentid) AS (
      SELECT Materials_sonid, Product_parentid FROM RENTANEX_Product
        WHERE Materials_sonid IN (SELECT Materials_sonid FROM RENTANEX_Product WHERE Product_id = :ID)
      UNION ALL SELECT a.Materials_sonid, a.Product_parentid FROM RENTANEX_Product a
        JOIN RENTANEX_Product p ON a.Materials_sonid = p.Materials_sonid JOIN t ON p.Product_id = t.parentid)
    SELECT DISTINCT sonid FROM t INTO :Materialsid DO SUSPEND;
END^

/* Rights on node NODEID of kind TYPE (0 product type, 1 product) per user: a grant to the user
   itself wins; otherwise the flags of its grants through groups, positions and departments combined. */
CREATE PROCEDURE RENTANEX_USERSPERM (NODEID INTEGER, TYPE INTEGER)
  RETURNS (fileid INTEGER, filetype INTEGER, userid INTEGER, permSum INTEGER, permBottom INTEGER, permValue VARCHAR(255)) AS
BEGIN
  FOR SELECT MP_id, MP_type, Permissions_memberid, Permissions_All, Permissions_bottom, Permissions_code
      FROM RENTANEX_Permissions WHERE MP_id = :NODEID AND MP_type = :TYPE AND Permissions_membertype = 0
    INTO :fileid, :filetype, :userid, :permSum, :permBottom, :permValue DO SUSPEND;
  FOR SELECT p.MP_id, p.MP_type, m.user_id,
        MAX(BIN_AND(p.Permissions_All, 4)) + MAX(BIN_AND(p.Permissions_All, 2)) + MAX(BIN_AND(p.Permissions_All, 1)),
        MAX(BIN_AND(p.Permissions_bottom, 4)) + MAX(BIN_AND(p.Permissions_bottom, 2)) + MAX(BIN_AND(p.Permissions_bottom, 1)),
        MAX(SUBSTRING(p.Permissions_code FROM 1 FOR 1)) || MAX(SUBSTRING(p.Permissions_code FROM 2 FOR 1)) || MAX(SUBSTRING(p.Permissions_code FROM 3 FOR 1))
      FROM RENTANEX_Permissions p JOIN (
        SELECT 1 t, group_id id, user_id FROM HG_oc_userInUserGroup
        UNION ALL SELECT 2, position_id, user_id FROM HG_oc_userPosition
        UNION ALL SELECT 3, dept_id, user_id FROM HG_oc_userDepartment) m
        ON m.t = p.Permissions_membertype AND m.id = p.Permissions_memberid
      WHERE p.MP_id = :NODEID AND p.MP_type = :TYPE AND NOT EXISTS (SELECT 1 FROM RENTANEX_Permissions d
        WHERE d.MP_id = :NODEID AND d.MP_type = :TYPE AND d.Permissions_membertype = 0 AND d.Permissions_memberid = m.user_id)
      GROUP BY p.MP_id, p.MP_type, m.user_id
    INTO :fileid, :filetype, :userid, :permSum, :permBottom, :permValue DO SUSPEND;
END^

/* Product NODEID and its whole sub-tree with material, type and owner; masort orders the tree. */
CREATE PROCEDURE RENTANEX_EXPAND (NODEID INTEGER)
  RETURNS (Product_id INTEGER, Product_parentid INTEGER, Materials_sonid INTEGER, Materials_num INTEGER,
    Materials_level INTEGER, Product_status INTEGER, Pversion_num INTEGER, Materials_id INTEGER,
    Materials_code VARCHAR(255), Materials_name VARCHAR(255), Materials_specification VARCHAR(255),
    Materials_units VARCHAR(255), Materials_starttime TIMESTAMP, Materials_stoptime TIMESTAMP,
    MaterialsType_name VARCHAR(255), user_realName VARCHAR(255), masort VARCHAR(1000)) AS
BEGIN
  FOR WITH RECURSIVE t (id, masort) AS (
      SELECT Product_id, CAST(LPAD(Product_id, 10, '0') AS VARCHAR(1000)) FROM RENTANEX_Product WHERE Product_id = :NODEID
      UNION ALL SELECT a.Product_id, t.masort || '.' || LPAD(a.Product_id, 10, '0') FROM RENTANEX_Product a JOIN t ON a.Product_parentid = t.id)
    SELECT p.Product_id, p.Product_parentid, p.Materials_sonid, p.Materials_num, p.Materials_level, p.Product_status,
      p.Pversion_num, m.Materials_id, m.Materials_code, m.Materials_name, m.Materials_specification, m.Materials_units,
      m.Materials_starttime, m.Materials_stoptime, y.MaterialsType_name, u.user_realName, t.masort
    FROM t JOIN RENTANEX_Product p ON p.Product_id = t.id
      LEFT JOIN RENTANEX_Materials m ON p.Materials_sonid = m.Materials_id
      LEFT JOIN RENTANEX_MaterialsType y ON m.MaterialsType_id = y.MaterialsType_id
      LEFT JOIN HG_oc_user u ON m.user_id = u.user_id
    ORDER BY t.masort
    INTO :Product_id, :Product_parentid, :Materials_sonid, :Materials_num, :Materials_level, :Product_status,
      :Pversion_num, :Materials_id, :Materials_code, :Materials_name, :Materials_specification, :Materials_units,
      :Materials_starttime, :Materials_stoptime, :MaterialsType_name, :user_realName, :masort DO SUSPEND;
END^

CREATE PROCEDURE HG_SelectUserInfo RETURNS (user_id INTEGER, user_loginName VARCHAR(255), user_realName VARCHAR(255), dept_name VARCHAR(255)) AS
BEGIN
  FOR SELECT u.user_id, u.user_loginName, u.user_realName, d.dept_name FROM HG_oc_user u
      LEFT JOIN HG_oc_userDepartment ud ON ud.user_id = u.user_id AND ud.ud_ifmain = 1
      LEFT JOIN HG_oc_department d ON d.dept_id = ud.dept_id
    INTO :user_id, :user_loginName, :user_realName, :dept_name DO SUSPEND;
END^

/* Rights rows of file or folder A (B: 0 file, 1 folder): the HG_dms_Perm row, the member's and the
   author's name, and the perm_code flags (10 characters, index 9 view ... index 0 set rights). */
CREATE PROCEDURE HG_PRO_SLECTFILEPERM (A INTEGER, B INTEGER)
  RETURNS (perm_ID INTEGER, HG_M_ID INTEGER, perm_memberId INTEGER, perm_memberType INTEGER, file_id INTEGER,
    file_type INTEGER, perm_startTime TIMESTAMP, perm_expiredTime TIMESTAMP, perm_authorId INTEGER,
    perm_inherit INTEGER, perm_ifinherit INTEGER, perm_All INTEGER, perm_bottom INTEGER, perm_code VARCHAR(255),
    permName VARCHAR(255), user_realName VARCHAR(255), "Only" CHAR(1), Rad CHAR(1), Write CHAR(1), del CHAR(1),
    upload CHAR(1), DownLoad CHAR(1), flag3 CHAR(1), flag2 CHAR(1), Rename CHAR(1), ifdel INTEGER, SetPerm CHAR(1)) AS
BEGIN
  FOR SELECT p.*, CASE p.perm_memberType WHEN 0 THEN m.user_realName WHEN 1 THEN g.group_name
        WHEN 2 THEN o.position_name ELSE d.dept_name END, a.user_realName
      FROM HG_dms_Perm p LEFT JOIN HG_oc_user m ON p.perm_memberId = m.user_id
        LEFT JOIN HG_oc_userGroup g ON p.perm_memberId = g.group_id
        LEFT JOIN HG_oc_position o ON p.perm_memberId = o.position_id
        LEFT JOIN HG_oc_department d ON p.perm_memberId = d.dept_id
        LEFT JOIN HG_oc_user a ON p.perm_authorId = a.user_id
      WHERE p.file_id = :A AND p.file_type = :B ORDER BY p.perm_memberType, p.perm_ID
    INTO :perm_ID, :HG_M_ID, :perm_memberId, :perm_memberType, :file_id, :file_type, :perm_startTime,
      :perm_expiredTime, :perm_authorId, :perm_inherit, :perm_ifinherit, :perm_All, :perm_bottom, :perm_code,
      :permName, :user_realName DO
  BEGIN
    "Only" = SUBSTRING(perm_code FROM 10 FOR 1); Rad = SUBSTRING(perm_code FROM 9 FOR 1);
    Write = SUBSTRING(perm_code FROM 8 FOR 1); del = SUBSTRING(perm_code FROM 7 FOR 1);
    upload = SUBSTRING(perm_code FROM 6 FOR 1); DownLoad = SUBSTRING(perm_code FROM 5 FOR 1);
    flag3 = SUBSTRING(perm_code FROM 4 FOR 1); flag2 = SUBSTRING(perm_code FROM 3 FOR 1);
    Rename = SUBSTRING(perm_code FROM 2 FOR 1); SetPerm = SUBSTRING(perm_code FROM 1 FOR 1);
    ifdel = COALESCE(perm_ifinherit, 0);
    SUSPEND;
  END
END^

/* Gives member D (type C) view right on every folder above A (B: 0 file, 1 folder) where it has none. */
CREATE PROCEDURE HG_PRO_PARENTFOLDERPERM (A INTEGER, B INTEGER, C INTEGER, D INTEGER, E INTEGER) RETURNS (done INTEGER) AS
DECLARE f INTEGER;
DECLARE m INTEGER;
BEGIN
  FOR WITH RECURSIVE t (id, parentid, mid) AS (
      SELECT folder_id, folder_parentID, folder_M_ID FROM HG_dms_folder
        WHERE folder_id = (SELECT folder_id FROM HG_dms_file WHERE file_id = :A AND :B = 0)
          OR folder_id = (SELECT folder_parentID FROM HG_dms_folder WHERE folder_id = :A AND :B = 1)
      UNION ALL SELECT a.folder_id, a.folder_parentID, a.folder_M_ID FROM HG_dms_folder a JOIN t ON a.folder_id = t.parentid)
    SELECT id, mid FROM t INTO :f, :m DO
    IF (NOT EXISTS (SELECT 1 FROM HG_dms_Perm WHERE file_id = :f AND file_type = 1 AND perm_memberType = :C AND perm_memberId = :D)) THEN
      INSERT INTO HG_dms_Perm (perm_ID, HG_M_ID, perm_memberId, perm_memberType, file_id, file_type, perm_startTime,
          perm_authorId, perm_inherit, perm_ifinherit, perm_All, perm_bottom, perm_code)
        VALUES (gen_id(Perm_perm_ID, 1), :m, :D, :C, :f, 1, CURRENT_TIMESTAMP, :E, 0, 0, 1, 1, '0000000001');
  done = 1;
  SUSPEND;
END^

/* Copies member C's (type B) rights on folder A to every folder and file below it. */
CREATE PROCEDURE HG_PRO_SONPERM (A INTEGER, B INTEGER, C INTEGER) RETURNS (done INTEGER) AS
DECLARE id INTEGER;
DECLARE ty INTEGER;
BEGIN
  FOR WITH RECURSIVE t AS (SELECT folder_id FROM HG_dms_folder WHERE folder_parentID = :A
      UNION ALL SELECT a.folder_id FROM HG_dms_folder a JOIN t ON a.folder_parentID = t.folder_id)
    SELECT folder_id, 1 FROM t UNION ALL
    SELECT file_id, 0 FROM HG_dms_file WHERE folder_id = :A OR folder_id IN (SELECT folder_id FROM t)
    INTO :id, :ty DO
  BEGIN
    DELETE FROM HG_dms_Perm WHERE file_id = :id AND file_type = :ty AND perm_memberType = :B AND perm_memberId = :C;
    INSERT INTO HG_dms_Perm (perm_ID, HG_M_ID, perm_memberId, perm_memberType, file_id, file_type, perm_startTime,
        perm_expiredTime, perm_authorId, perm_inherit, perm_ifinherit, perm_All, perm_bottom, perm_code)
      SELECT gen_id(Perm_perm_ID, 1), HG_M_ID, perm_memberId, perm_memberType, :id, :ty, perm_startTime,
        perm_expiredTime, perm_authorId, 1, 1, perm_All, perm_bottom, perm_code
      FROM HG_dms_Perm WHERE file_id = :A AND file_type = 1 AND perm_memberType = :B AND perm_memberId = :C;
  END
  done = 1;
  SUSPEND;
END^

CREATE PROCEDURE HG_PRO_SONFOLDER (PARENTID INTEGER) RETURNS (folder_id INTEGER, folder_path VARCHAR(1000)) AS
BEGIN
  FOR WITH RECURSIVE t AS (SELECT folder_id, folder_path FROM HG_dms_folder WHERE folder_parentID = :PARENTID
      UNION ALL SELECT a.folder_id, a.folder_path FROM HG_dms_folder a JOIN t ON a.folder_parentID = t.folder_id)
    SELECT folder_id, folder_path FROM t INTO :folder_id, :folder_path DO SUSPEND;
END^

/* The forward lines of a workflow from STARTNODEGUID on, step by step. */
CREATE PROCEDURE HG_PR_LINE (STARTNODEGUID VARCHAR(255))
  RETURNS (PlateLineGUID VARCHAR(255), PlateGUID VARCHAR(255), PlateLineName VARCHAR(255),
    StopNodeGUID VARCHAR(255), IFBack INTEGER, lvl INTEGER) AS
BEGIN
  FOR WITH RECURSIVE t AS (SELECT l.*, 1 lvl FROM HG_PR_PlateLine l WHERE StartNodeGUID = :STARTNODEGUID AND COALESCE(IFBack, 0) = 0
      UNION ALL SELECT a.*, t.lvl + 1 FROM HG_PR_PlateLine a JOIN t ON a.StartNodeGUID = t.StopNodeGUID WHERE COALESCE(a.IFBack, 0) = 0)
    SELECT PlateLineGUID, PlateGUID, PlateLineName, StopNodeGUID, IFBack, lvl FROM t ORDER BY lvl
    INTO :PlateLineGUID, :PlateGUID, :PlateLineName, :StopNodeGUID, :IFBack, :lvl DO SUSPEND;
END^

/* Drive listing rows for user A with the user's rights (permSum: highest perm_All of the user's
   own, group, position and department grants) between C and B. HG_PRO_USERITEMS is the shared
   body: item ITEMID of type ITEMTYPE, or when ITEMID is 0 the children of folder INFOLDER
   (ITEMTYPE 1 folders, 0 files, -1 both). */
CREATE PROCEDURE HG_PRO_USERITEMS (A INTEGER, B INTEGER, C INTEGER, ITEMID INTEGER, ITEMTYPE INTEGER, INFOLDER INTEGER)
  RETURNS (userID INTEGER, id INTEGER, parentID INTEGER, parentFile VARCHAR(1000), name VARCHAR(255),
    fullname VARCHAR(1000), dirverPath VARCHAR(1000), modifyTime TIMESTAMP, type INTEGER, ext VARCHAR(255),
    Size BIGINT, permSum INTEGER, permBottom INTEGER, permCode VARCHAR(255), typeflag INTEGER, flag INTEGER,
    pflag INTEGER, HG_M_ID INTEGER, code VARCHAR(1000), keywords VARCHAR(255), ModifyRealName VARCHAR(255),
    CreateRealName VARCHAR(255), createOperator INTEGER, modifyOperator INTEGER, createTime TIMESTAMP,
    version VARCHAR(255), file_mainFile INTEGER, file_isshortcut INTEGER, sortOrder INTEGER) AS
DECLARE cur INTEGER;
DECLARE curtype INTEGER;
DECLARE nxt INTEGER;
BEGIN
  userID = A;
  FOR SELECT * FROM (
      SELECT f.folder_id, f.folder_parentID, f.folder_parentFolderId, f.folder_name, f.folder_path, f.folder_dirverPath,
        f.folder_modifyTime, 1, CAST('' AS VARCHAR(255)), CAST(0 AS BIGINT), f.folder_typeflag, f.folder_flag, f.folder_delflag,
        f.folder_M_ID, c.comment_code, c.Keywords, f.folder_createOperator, f.folder_modifyOperator, f.folder_createTime,
        CAST('' AS VARCHAR(255)), f.folder_mainFolder, f.folder_isshortcut, f.folder_sortOrder
      FROM HG_dms_folder f LEFT JOIN HG_dms_folderComment c ON c.folder_id = f.folder_id
      WHERE (:ITEMID > 0 AND :ITEMTYPE = 1 AND f.folder_id = :ITEMID)
        OR (:ITEMID = 0 AND :ITEMTYPE <> 0 AND f.folder_parentID = :INFOLDER)
      UNION ALL
      SELECT f.file_id, f.folder_id, d.folder_path, f.file_name, f.file_path, f.file_dirverPath, f.file_modifyTime, 0,
        f.file_extName, f.file_totalSize, f.file_typeflag, f.file_flag, f.file_delflag, f.file_M_ID, c.comment_code,
        c.Keywords, f.file_createOperator, f.file_modifyOperator, f.file_createTime, f.file_curVerNumStr,
        f.file_mainFile, f.file_isshortcut, 0
      FROM HG_dms_file f LEFT JOIN HG_dms_folder d ON d.folder_id = f.folder_id
        LEFT JOIN HG_dms_fileComment c ON c.file_id = f.file_id
      WHERE (:ITEMID > 0 AND :ITEMTYPE = 0 AND f.file_id = :ITEMID)
        OR (:ITEMID = 0 AND :ITEMTYPE <> 1 AND f.folder_id = :INFOLDER))
      x (c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, c13, c14, c15, c16, c17, c18, c19, c20, c21, c22, c23)
    INTO :id, :parentID, :parentFile, :name, :fullname, :dirverPath, :modifyTime, :type, :ext, :Size, :typeflag,
      :flag, :pflag, :HG_M_ID, :code, :keywords, :createOperator, :modifyOperator, :createTime, :version,
      :file_mainFile, :file_isshortcut, :sortOrder DO
  BEGIN
    /* An item no right is given on yet (a folder or file just registered) has its folder's rights. */
    cur = id; curtype = type;
    WHILE (cur > 0 AND NOT EXISTS (SELECT 1 FROM HG_dms_Perm WHERE file_id = :cur AND file_type = :curtype)) DO
    BEGIN
      nxt = 0;
      IF (curtype = 1) THEN SELECT folder_parentID FROM HG_dms_folder WHERE folder_id = :cur INTO :nxt;
      ELSE nxt = parentID;
      cur = COALESCE(nxt, 0); curtype = 1;
    END
    SELECT MAX(p.perm_All), MAX(p.perm_bottom), MAX(p.perm_code) FROM HG_dms_Perm p
      WHERE p.file_id = :cur AND p.file_type = :curtype AND (
        (p.perm_memberType = 0 AND p.perm_memberId = :A)
        OR (p.perm_memberType = 1 AND p.perm_memberId IN (SELECT group_id FROM HG_oc_userInUserGroup WHERE user_id = :A))
        OR (p.perm_memberType = 2 AND p.perm_memberId IN (SELECT position_id FROM HG_oc_userPosition WHERE user_id = :A))
        OR (p.perm_memberType = 3 AND p.perm_memberId IN (SELECT dept_id FROM HG_oc_userDepartment WHERE user_id = :A)))
      INTO :permSum, :permBottom, :permCode;
    permSum = COALESCE(permSum, 0);
    permBottom = COALESCE(permBottom, 0);
    /* Members of Administrators need no rights given (PermGroup, InsertPermFile): they hold all ten,
       and the bottom rights as PermGroup writes them all ticked (rename 64, inherit 32, write 4, read 2, visible 1: 103). */
    IF (EXISTS (SELECT 1 FROM HG_oc_userInUserGroup x JOIN HG_oc_userGroup g ON g.group_id = x.group_id
        WHERE x.user_id = :A AND g.group_name = 'Administrators')) THEN
    BEGIN
      permSum = 1023; permBottom = 103; permCode = '1111111111';
    END
    SELECT user_realName FROM HG_oc_user WHERE user_id = :createOperator INTO :CreateRealName;
    SELECT user_realName FROM HG_oc_user WHERE user_id = :modifyOperator INTO :ModifyRealName;
    IF (permSum > C AND permSum < B) THEN SUSPEND;
  END
END^

/* The folder or file E itself (D: 1 folder, 0 file). */
CREATE PROCEDURE HG_PRO_SELECTUSERPERM (A INTEGER, B INTEGER, C INTEGER, D INTEGER, E INTEGER)
  RETURNS (userID INTEGER, id INTEGER, parentID INTEGER, parentFile VARCHAR(1000), name VARCHAR(255),
    fullname VARCHAR(1000), dirverPath VARCHAR(1000), modifyTime TIMESTAMP, type INTEGER, ext VARCHAR(255),
    Size BIGINT, permSum INTEGER, permBottom INTEGER, permCode VARCHAR(255), typeflag INTEGER, flag INTEGER,
    pflag INTEGER, HG_M_ID INTEGER, code VARCHAR(1000), keywords VARCHAR(255), ModifyRealName VARCHAR(255),
    CreateRealName VARCHAR(255), createOperator INTEGER, modifyOperator INTEGER, createTime TIMESTAMP,
    version VARCHAR(255), file_mainFile INTEGER, file_isshortcut INTEGER, sortOrder INTEGER) AS
BEGIN
  FOR SELECT * FROM HG_PRO_USERITEMS(:A, :B, :C, :E, :D, 0)
    INTO :userID, :id, :parentID, :parentFile, :name, :fullname, :dirverPath, :modifyTime, :type, :ext, :Size,
      :permSum, :permBottom, :permCode, :typeflag, :flag, :pflag, :HG_M_ID, :code, :keywords, :ModifyRealName,
      :CreateRealName, :createOperator, :modifyOperator, :createTime, :version, :file_mainFile, :file_isshortcut,
      :sortOrder DO SUSPEND;
END^

/* The folders (E 1) or files (E 0) inside folder D. */
CREATE PROCEDURE HG_PRO_SELECTUSERSONFILES (A INTEGER, B INTEGER, C INTEGER, D INTEGER, E INTEGER)
  RETURNS (userID INTEGER, id INTEGER, parentID INTEGER, parentFile VARCHAR(1000), name VARCHAR(255),
    fullname VARCHAR(1000), dirverPath VARCHAR(1000), modifyTime TIMESTAMP, type INTEGER, ext VARCHAR(255),
    Size BIGINT, permSum INTEGER, permBottom INTEGER, permCode VARCHAR(255), typeflag INTEGER, flag INTEGER,
    pflag INTEGER, HG_M_ID INTEGER, code VARCHAR(1000), keywords VARCHAR(255), ModifyRealName VARCHAR(255),
    CreateRealName VARCHAR(255), createOperator INTEGER, modifyOperator INTEGER, createTime TIMESTAMP,
    version VARCHAR(255), file_mainFile INTEGER, file_isshortcut INTEGER, sortOrder INTEGER) AS
BEGIN
  FOR SELECT * FROM HG_PRO_USERITEMS(:A, :B, :C, 0, :E, :D)
    INTO :userID, :id, :parentID, :parentFile, :name, :fullname, :dirverPath, :modifyTime, :type, :ext, :Size,
      :permSum, :permBottom, :permCode, :typeflag, :flag, :pflag, :HG_M_ID, :code, :keywords, :ModifyRealName,
      :CreateRealName, :createOperator, :modifyOperator, :createTime, :version, :file_mainFile, :file_isshortcut,
      :sortOrder DO SUSPEND;
END^

/* Folder D, whose rights the unregistered items below it take over. */
CREATE PROCEDURE HG_PRO_SELECTUSERINHERIT (A INTEGER, B INTEGER, C INTEGER, D INTEGER, E INTEGER)
  RETURNS (userID INTEGER, id INTEGER, parentID INTEGER, parentFile VARCHAR(1000), name VARCHAR(255),
    fullname VARCHAR(1000), dirverPath VARCHAR(1000), modifyTime TIMESTAMP, type INTEGER, ext VARCHAR(255),
    Size BIGINT, permSum INTEGER, permBottom INTEGER, permCode VARCHAR(255), typeflag INTEGER, flag INTEGER,
    pflag INTEGER, HG_M_ID INTEGER, code VARCHAR(1000), keywords VARCHAR(255), ModifyRealName VARCHAR(255),
    CreateRealName VARCHAR(255), createOperator INTEGER, modifyOperator INTEGER, createTime TIMESTAMP,
    version VARCHAR(255), file_mainFile INTEGER, file_isshortcut INTEGER, sortOrder INTEGER) AS
BEGIN
  FOR SELECT * FROM HG_PRO_USERITEMS(:A, :B, :C, :D, 1, 0)
    INTO :userID, :id, :parentID, :parentFile, :name, :fullname, :dirverPath, :modifyTime, :type, :ext, :Size,
      :permSum, :permBottom, :permCode, :typeflag, :flag, :pflag, :HG_M_ID, :code, :keywords, :ModifyRealName,
      :CreateRealName, :createOperator, :modifyOperator, :createTime, :version, :file_mainFile, :file_isshortcut,
      :sortOrder DO SUSPEND;
END^

SET TERM ; ^
COMMIT;
