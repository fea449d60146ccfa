-- Stand-in for the U8 ERP database: the tables no 019 entity defines, VoucherItems (its flags typed as the
-- pages read them), the views the ERP pages read, and a few rows (loaded by createu8.sh after the entity tables).
CREATE TABLE GradeDef (KEYWORD VARCHAR(50), CODINGRULE VARCHAR(50));
CREATE TABLE bom_opcomponentsub (AutoId INTEGER, OpComponentId INTEGER, Sequence INTEGER, PartId INTEGER, Factor DECIMAL(18,4));
CREATE TABLE CurrentStock (cWhCode VARCHAR(30), cInvCode VARCHAR(100), iQuantity DECIMAL(18,4));
CREATE TABLE sfc_workcenter (WcId INTEGER, WcCode VARCHAR(30), Description VARCHAR(255));
CREATE TABLE sfc_operation (OperationId INTEGER, OpCode VARCHAR(30), Description VARCHAR(255), WcId INTEGER);
-- The voucher field list: columns of VoucherItemsEntity; ShowIt, CanModify and IsNull are the flags the
-- pages read as bool (BM_BillOfMaterial, MaterialsView, CreateBom), so BOOLEAN.
CREATE TABLE VoucherItems (AutoId INTEGER NOT NULL PRIMARY KEY, VT_ID INTEGER, CardNum VARCHAR(255), CardItemNum VARCHAR(255), CardItemName VARCHAR(255), CanNotSelect INTEGER, ShowIt BOOLEAN, LinkIt VARCHAR(255), LinkTbl VARCHAR(255), LinkField VARCHAR(255), TableName VARCHAR(255), FieldName VARCHAR(255), FieldType VARCHAR(255), ReferType VARCHAR(255), ReferTable VARCHAR(255), CardSection VARCHAR(255), CardFormula1 VARCHAR(255), CardFormula2 VARCHAR(255), CanModify BOOLEAN, MaxLength INTEGER, MaxShowLen INTEGER, NumPoint INTEGER, IsNull BOOLEAN, CanDelete INTEGER, UserCheck VARCHAR(255), UserPrompt VARCHAR(255), FormatChar VARCHAR(255), IsMain INTEGER, NeedSum VARCHAR(255), CalcField INTEGER, AliasNum VARCHAR(255), isSelfDef INTEGER, COX INTEGER, COY INTEGER, Width INTEGER, Height INTEGER, TabIndex INTEGER, DefaultValue VARCHAR(255), IsFixedLenght INTEGER, FormatData VARCHAR(255), FontState VARCHAR(255), PrintCaption INTEGER, PrintUpcase INTEGER, PrintInterval VARCHAR(255), DataSource INTEGER, EnterType INTEGER, DataRule VARCHAR(255), ValidityCheck INTEGER, ReserveSegTitlePos INTEGER, BuildArchives INTEGER, ReferReturnField VARCHAR(255), cmemo VARCHAR(1000), nBorder INTEGER, pubufts VARCHAR(255));
CREATE VIEW v_sfc_operation_rpt AS
  SELECT o.OpCode, o.Description, w.WcCode FROM sfc_operation o LEFT JOIN sfc_workcenter w ON o.WcId = w.WcId;
-- A BOM's parent part, its code and its version dates.
CREATE VIEW v_BOM_BomParent AS
  SELECT b.BomId, p.ParentId AS PartId, bp.InvCode, b.Version, b.VersionDesc, b.VersionEffDate, b.VersionEndDate, b.Status
  FROM bom_bom b JOIN bom_parent p ON p.BomId = b.BomId JOIN bas_part bp ON bp.PartId = p.ParentId;
-- A BOM's component lines with the component's code.
CREATE VIEW v_bom_opcomponent_rpt AS
  SELECT c.OpComponentId, c.BomId, c.SortSeq, c.OpSeq, c.ComponentId, bp.InvCode, c.BaseQtyN, c.BaseQtyD, c.CompScrap,
         c.AuxUnitCode, c.ChangeRate, c.EffBegDate, c.EffEndDate
  FROM bom_opcomponent c JOIN bas_part bp ON bp.PartId = c.ComponentId;
COMMIT;

INSERT INTO GradeDef VALUES ('inventoryclass', '22');
INSERT INTO InventoryClass (cInvCCode, cInvCName, iInvCGrade, bInvCEnd) VALUES ('01', '成品', 1, 1);
INSERT INTO InventoryClass (cInvCCode, cInvCName, iInvCGrade, bInvCEnd) VALUES ('02', '原材料', 1, 1);
INSERT INTO ComputationGroup (cGroupCode, cGroupName, iGroupType) VALUES ('01', '基本计量组', 0);
INSERT INTO ComputationUnit (cComunitCode, cComUnitName, cGroupCode) VALUES ('PCS', '个', '01');
INSERT INTO Department (cDepCode, cDepName) VALUES ('01', '生产部');
INSERT INTO Warehouse (cWhCode, cWhName) VALUES ('01', '原料库');
INSERT INTO Inventory (I_id, cInvCode, cInvName, cInvStd, cInvCCode, cComUnitCode) VALUES (1, '0101', '减速机', 'JS-100', '01', 'PCS');
INSERT INTO Inventory (I_id, cInvCode, cInvName, cInvStd, cInvCCode, cComUnitCode) VALUES (2, '0201', '钢板', 'Q235-6', '02', 'PCS');
INSERT INTO Inventory (I_id, cInvCode, cInvName, cInvStd, cInvCCode, cComUnitCode) VALUES (3, '0202', '螺栓', 'M8x30', '02', 'PCS');
INSERT INTO Inventory_Sub VALUES ('0101');
INSERT INTO Inventory_Sub VALUES ('0201');
INSERT INTO Inventory_Sub VALUES ('0202');
INSERT INTO bas_part (PartId, InvCode) VALUES (1, '0101');
INSERT INTO bas_part (PartId, InvCode) VALUES (2, '0201');
INSERT INTO bas_part (PartId, InvCode) VALUES (3, '0202');
INSERT INTO CurrentStock VALUES ('01', '0201', 120);
INSERT INTO sfc_workcenter VALUES (1, 'WC01', '装配中心');
INSERT INTO sfc_operation VALUES (1, '0010', '装配', 1);
-- U8 BOM 1000: 减速机 = 2 钢板
INSERT INTO bom_bom (BomId, BomType, Version, VersionDesc, VersionEffDate, Status) VALUES (1000, 1, 10, '标准', '2020-01-01', 3);
INSERT INTO bom_parent (AutoId, BomId, ParentId) VALUES ('1', 1000, 1);
INSERT INTO bom_opcomponent (OpComponentId, BomId, SortSeq, OpSeq, ComponentId, BaseQtyN, BaseQtyD, OptionsId, EffBegDate, EffEndDate)
  VALUES (1, 1000, 10, '0010', 2, 2, 1, 1, '2020-01-01', '2099-12-31');
INSERT INTO bom_opcomponentopt (OptionsId, WIPType, Whcode, DrawDeptCode) VALUES (1, 3, '01', '01');
-- ProductStructure BOM PS-1: 减速机 = 2 钢板 + 4 螺栓
INSERT INTO ProductStructure (ID, iAutoId, cPSPCode, cDepCode, csocode, cCheck) VALUES (1, 'PS-1', '0101', '01', '', '');
INSERT INTO ProductStructures (AutoID, cPSPCode, cPSCode, iPSQuantity, iPId) VALUES (1, '0101', '0201', 2, 'PS-1');
INSERT INTO ProductStructures (AutoID, cPSPCode, cPSCode, iPSQuantity, iPId) VALUES (2, '0101', '0202', 4, 'PS-1');
-- Voucher fields: the T6 BOM page's columns (8174, body; a hidden one), the U8 new-BOM header (30442, title).
INSERT INTO VoucherItems (AutoId, VT_ID, CardSection, FieldName, CardFormula1, ShowIt, CanModify, IsNull, COX, COY, Width, Height)
  VALUES (1, 8174, 'b', 'iwasterate', '损耗率%', true, true, false, 0, 100, 1200, 300);
INSERT INTO VoucherItems (AutoId, VT_ID, CardSection, FieldName, CardFormula1, ShowIt, CanModify, IsNull, COX, COY, Width, Height)
  VALUES (2, 8174, 'b', 'fbzdj', '标准单价', true, false, false, 0, 200, 1200, 300);
INSERT INTO VoucherItems (AutoId, VT_ID, CardSection, FieldName, CardFormula1, ShowIt, CanModify, IsNull, COX, COY, Width, Height)
  VALUES (3, 8174, 'b', 'fbzwlcb', '标准物料成本', true, false, false, 0, 300, 1200, 300);
INSERT INTO VoucherItems (AutoId, VT_ID, CardSection, FieldName, CardFormula1, ShowIt, CanModify, IsNull, COX, COY, Width, Height)
  VALUES (4, 8174, 'b', 'csocode', '版本号', false, true, false, 0, 400, 1200, 300);
INSERT INTO VoucherItems (AutoId, VT_ID, CardSection, FieldName, CardFormula1, ShowIt, CanModify, IsNull, COX, COY, Width, Height)
  VALUES (5, 30442, 't', 'InvCode', '母件编码', true, true, true, 300, 900, 3600, 300);
INSERT INTO VoucherItems (AutoId, VT_ID, CardSection, FieldName, CardFormula1, ShowIt, CanModify, IsNull, COX, COY, Width, Height)
  VALUES (6, 30442, 't', 'InvName', '母件名称', true, false, false, 4200, 900, 3600, 300);
INSERT INTO VoucherItems (AutoId, VT_ID, CardSection, FieldName, CardFormula1, ShowIt, CanModify, IsNull, COX, COY, Width, Height)
  VALUES (7, 30442, 't', 'InvStd', '规格型号', true, false, false, 300, 1350, 3600, 300);
INSERT INTO VoucherItems (AutoId, VT_ID, CardSection, FieldName, CardFormula1, ShowIt, CanModify, IsNull, COX, COY, Width, Height)
  VALUES (8, 30442, 't', 'Version', '版本号', true, true, true, 4200, 1350, 3600, 300);
INSERT INTO VoucherItems (AutoId, VT_ID, CardSection, FieldName, CardFormula1, ShowIt, CanModify, IsNull, COX, COY, Width, Height)
  VALUES (9, 30442, 't', 'VersionDesc', '版本说明', true, true, false, 300, 1800, 3600, 300);
INSERT INTO VoucherItems (AutoId, VT_ID, CardSection, FieldName, CardFormula1, ShowIt, CanModify, IsNull, COX, COY, Width, Height)
  VALUES (10, 30442, 't', 'VersionEffDate', '版本日期', true, true, false, 4200, 1800, 3600, 300);
INSERT INTO vouchertemplates_base (VT_ID, VT_CardNumber, VT_BodyTop) VALUES (30442, '30442', 2700);
INSERT INTO Person (cPersonCode, cPersonName, cDepCode) VALUES ('001', '张工', '01');
INSERT INTO Person (cPersonCode, cPersonName, cDepCode) VALUES ('002', '李工', '01');
INSERT INTO mps_timefence (TfId, TfCode, Description) VALUES (1, '01', '标准时栅');
INSERT INTO ATP_ProjectMain (cProjectCode, cProjectExplain) VALUES ('01', '标准方案');
INSERT INTO UserDefine (cID, cValue) VALUES ('20', '标准');
COMMIT;
