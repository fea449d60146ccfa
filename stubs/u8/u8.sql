-- Stand-in for the U8 ERP database: the tables no 019 entity defines, the views the ERP pages read,
-- and a few rows (loaded by createu8.sh after the entity tables).
CREATE TABLE GradeDef (KEYWORD VARCHAR(50), CODINGRULE VARCHAR(50));
CREATE TABLE bom_opcomponentsub (AutoId INTEGER, OpComponentId INTEGER, Sequence INTEGER, PartId INTEGER, Factor DECIMAL(18,4));
CREATE TABLE CurrentStock (cWhCode VARCHAR(30), cInvCode VARCHAR(100), iQuantity DECIMAL(18,4));
CREATE TABLE sfc_workcenter (WcId INTEGER, WcCode VARCHAR(30), Description VARCHAR(255));
CREATE TABLE sfc_operation (OperationId INTEGER, OpCode VARCHAR(30), Description VARCHAR(255), WcId INTEGER);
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
COMMIT;
