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
