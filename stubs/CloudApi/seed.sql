-- Seed data for the stand-in of the cloud API server (stubs/CloudApi); loaded after smartCityLocal.sql.
-- All passwords: 123456.

INSERT INTO P_Region (Id, ParentId, Name) VALUES
 (44, 0, '广东省'), (4403, 44, '深圳市'), (440305, 4403, '南山区'),
 (11, 0, '北京市'), (1101, 11, '北京市'), (110108, 1101, '海淀区');

INSERT INTO P_VillageInfo (Id, Name, Type, ProvinceId, CityId, AreaId, VillageCode, NFCVillageCode, Address, PropertyName, PropertyPhonNum, CardsSendMsg, AdminCardCrossProject) VALUES
 ('v-village-001', '阳光花园', 0, 44, 4403, 440305, '100001', 101, '南山区阳光路1号', '阳光物业', '0755-1000001', 0, 0),
 ('v-office-001', '科技大厦', 2, 44, 4403, 440305, '100002', 102, '南山区科技路8号', '大厦物业', '0755-1000002', 1, 0),
 ('v-company-001', '星辰科技有限公司', 4, 11, 1101, 110108, '100003', 103, '海淀区星辰路3号', '星辰行政部', '010-1000003', 0, 1),
 ('v-village-002', '翠湖花园', 0, 44, 4403, 440305, '100004', 104, '南山区翠湖路2号', '翠湖物业', '0755-1000004', 0, 0);

INSERT INTO P_BuildingInfo (Id, Village_Id, Name, Code, Sort) VALUES
 ('b-v1-1', 'v-village-001', '1栋', 1, 1), ('b-v1-2', 'v-village-001', '2栋', 2, 2),
 ('b-o1-1', 'v-office-001', 'A座', 1, 1);

INSERT INTO P_FloorInfo (Id, Village_Id, Building_Id, Name, Code) VALUES
 ('f-v1-1-1', 'v-village-001', 'b-v1-1', '1层', 1), ('f-v1-1-2', 'v-village-001', 'b-v1-1', '2层', 2),
 ('f-v1-2-1', 'v-village-001', 'b-v1-2', '1层', 1),
 ('f-o1-1-1', 'v-office-001', 'b-o1-1', '1层', 1), ('f-o1-1-2', 'v-office-001', 'b-o1-1', '2层', 2);

INSERT INTO P_HouseInfo (Id, Village_Id, Building_Id, Floor_Id, Name, Code) VALUES
 ('h-v1-101', 'v-village-001', 'b-v1-1', 'f-v1-1-1', '101', 101), ('h-v1-102', 'v-village-001', 'b-v1-1', 'f-v1-1-1', '102', 102),
 ('h-v1-201', 'v-village-001', 'b-v1-1', 'f-v1-1-2', '201', 201), ('h-v1-2-101', 'v-village-001', 'b-v1-2', 'f-v1-2-1', '101', 101),
 ('h-o1-101', 'v-office-001', 'b-o1-1', 'f-o1-1-1', '101室', 101), ('h-o1-201', 'v-office-001', 'b-o1-1', 'f-o1-1-2', '201室', 201);

INSERT INTO P_Department (Id, Village_Id, Name, Code) VALUES
 ('d-c1-1', 'v-company-001', '研发部', 1), ('d-c1-2', 'v-company-001', '行政部', 2);

INSERT INTO P_WorkArea (Id, Village_Id, Name, Code) VALUES
 ('w-c1-1', 'v-company-001', '研发区', 1), ('w-c1-2', 'v-company-001', '办公区', 2);

INSERT INTO P_LockInfo (Id, Village_Id, LockCode, LockFlag, LockFlagName, LockType, Building_Id, Floor_Id, House_Id, UnitName, UnitCode, WorkArea_Id) VALUES
 ('l-v1-gate', 'v-village-001', 'V1-GATE', 0, '小区大门', 0, NULL, NULL, NULL, NULL, 0, NULL),
 ('l-v1-1-u1', 'v-village-001', 'V1-B1-U1', 1, '单元门', 1, 'b-v1-1', NULL, NULL, '1单元', 1, NULL),
 ('l-v1-2-u1', 'v-village-001', 'V1-B2-U1', 1, '单元门', 1, 'b-v1-2', NULL, NULL, '1单元', 1, NULL),
 ('l-o1-gate', 'v-office-001', 'O1-GATE', 0, '大厦大门', 0, 'b-o1-1', NULL, NULL, NULL, 0, NULL),
 ('l-o1-101', 'v-office-001', 'O1-101', 2, '房间门', 2, 'b-o1-1', 'f-o1-1-1', 'h-o1-101', NULL, 0, NULL),
 ('l-c1-w1', 'v-company-001', 'C1-W1', 3, '工作区门', 3, NULL, NULL, NULL, NULL, 0, 'w-c1-1'),
 ('l-c1-w2', 'v-company-001', 'C1-W2', 3, '工作区门', 3, NULL, NULL, NULL, NULL, 0, 'w-c1-2'),
 ('l-v2-gate', 'v-village-002', 'V2-GATE', 0, '小区大门', 0, NULL, NULL, NULL, NULL, 0, NULL);

INSERT INTO S_Account (Id, LoginName, Password, AccountType, Village_Id, IsSuper, NfcSuperCode, ParentOUserId, IsPerfect, VerifyStatus) VALUES
 ('u-v1-admin', 'admin', '123456', 0, 'v-village-001', 1, 9001, NULL, 1, 1),
 ('u-v1-staff', 'staff', '123456', 0, 'v-village-001', 0, 0, 'u-v1-admin', 1, 1),
 ('u-o1-admin', 'admin', '123456', 0, 'v-office-001', 1, 9002, NULL, 1, 1),
 ('u-c1-admin', 'admin', '123456', 0, 'v-company-001', 1, 9003, NULL, 1, 1),
 ('u-open', 'openuser', '123456', 1, NULL, 1, 9100, NULL, 1, 1),
 ('u-company', 'company', '123456', 2, 'v-company-001', 1, 0, NULL, 1, 1);

INSERT INTO S_AccountProject (Id, Account_Id, Village_Id) VALUES
 ('p-open-1', 'u-open', 'v-village-001'), ('p-open-2', 'u-open', 'v-office-001'), ('p-open-3', 'u-open', 'v-company-001'),
 ('p-open-4', 'u-open', 'v-village-002');

INSERT INTO P_HouseholdsInfo (Id, UserCode, Village_Id, Building_Id, Floor_Id, House_Id, Name, Sex, Type, ContactPhoneNum, IdentityCard, VillageType, Insert_Time, Update_Time, CheckInTime) VALUES
 ('r-v1-1', 1, 'v-village-001', 'b-v1-1', 'f-v1-1-1', 'h-v1-101', '张三', 0, 0, '13800000001', '440305199001010011', 0, NOW(), NOW(), NOW()),
 ('r-v1-2', 2, 'v-village-001', 'b-v1-1', 'f-v1-1-2', 'h-v1-201', '李四', 1, 1, '13800000002', '440305199202020022', 0, NOW(), NOW(), NOW()),
 ('r-v1-3', 3, 'v-village-001', 'b-v1-2', 'f-v1-2-1', 'h-v1-2-101', '王五', 0, 0, '13800000003', '440305198503030033', 0, NOW(), NOW(), NOW()),
 ('r-o1-1', 4, 'v-office-001', 'b-o1-1', 'f-o1-1-1', 'h-o1-101', '赵六', 0, 0, '13800000004', '440305199404040044', 2, NOW(), NOW(), NOW()),
 ('r-o1-2', 5, 'v-office-001', 'b-o1-1', 'f-o1-1-2', 'h-o1-201', '孙七', 1, 0, '13800000005', '440305199505050055', 2, NOW(), NOW(), NOW());

INSERT INTO P_HouseholdsInfo (Id, UserCode, Village_Id, DepartmentId, WorkArea_Id, Name, Sex, Type, ContactPhoneNum, IdentityCard, VillageType, WorkNumber, WorkState, Education, PhotoUrl, CheckInTime, Insert_Time, Update_Time) VALUES
 ('e-c1-1', 6, 'v-company-001', 'd-c1-1', 'w-c1-1', '周八', 0, 0, '13900000001', '110108199001010011', 4, 'E001', 0, '本科', 'images/defaultlogo.png', '2024-01-02', NOW(), NOW()),
 ('e-c1-2', 7, 'v-company-001', 'd-c1-2', 'w-c1-2', '吴九', 1, 0, '13900000002', '110108199202020022', 4, 'E002', 0, '硕士', 'images/defaultlogo.png', '2024-03-04', NOW(), NOW());
