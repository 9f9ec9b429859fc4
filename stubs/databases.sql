-- Stand-in for the org and metadata databases that RecruitService reads and writes: the
-- tables that OrgDbContext and MetadataDbContext map, and a few rows. Run by stubs/start.sh.
CREATE DATABASE IF NOT EXISTS `org` CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS `metadata` CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS `recruit` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'recruit'@'localhost' IDENTIFIED BY 'recruit';
CREATE USER IF NOT EXISTS 'recruit'@'127.0.0.1' IDENTIFIED BY 'recruit';
GRANT ALL PRIVILEGES ON *.* TO 'recruit'@'localhost';
GRANT ALL PRIVILEGES ON *.* TO 'recruit'@'127.0.0.1';

USE `org`;

CREATE TABLE IF NOT EXISTS `district` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    CONSTRAINT `PK_district` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `educationLevel` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    CONSTRAINT `PK_educationLevel` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `province` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    CONSTRAINT `PK_province` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `subDistrict` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    CONSTRAINT `PK_subDistrict` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;

INSERT IGNORE INTO `province` (`Id`, `name`) VALUES
    ('a1000000-0000-0000-0000-000000000001', 'กรุงเทพมหานคร'),
    ('a1000000-0000-0000-0000-000000000002', 'นนทบุรี');
INSERT IGNORE INTO `district` (`Id`, `name`) VALUES
    ('a2000000-0000-0000-0000-000000000001', 'บางรัก'),
    ('a2000000-0000-0000-0000-000000000002', 'ปทุมวัน');
INSERT IGNORE INTO `subDistrict` (`Id`, `name`) VALUES
    ('a3000000-0000-0000-0000-000000000001', 'สีลม'),
    ('a3000000-0000-0000-0000-000000000002', 'ลุมพินี');
INSERT IGNORE INTO `educationLevel` (`Id`, `name`) VALUES
    ('a4000000-0000-0000-0000-000000000001', 'ปริญญาตรี'),
    ('a4000000-0000-0000-0000-000000000002', 'ปริญญาโท');

USE `metadata`;

CREATE TABLE IF NOT EXISTS `PlacementTypes` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL COMMENT 'PrimaryKey',
    `CreatedAt` datetime(6) NOT NULL COMMENT 'สร้างข้อมูลเมื่อ',
    `CreatedUserId` varchar(40) CHARACTER SET utf8mb4 NOT NULL COMMENT 'User Id ที่สร้างข้อมูล',
    `LastUpdatedAt` datetime(6) NULL COMMENT 'แก้ไขข้อมูลล่าสุดเมื่อ',
    `LastUpdateUserId` varchar(40) CHARACTER SET utf8mb4 NOT NULL COMMENT 'User Id ที่แก้ไขข้อมูลล่าสุด',
    `CreatedFullName` varchar(200) CHARACTER SET utf8mb4 NOT NULL COMMENT 'ชื่อ User ที่สร้างข้อมูล',
    `LastUpdateFullName` varchar(200) CHARACTER SET utf8mb4 NOT NULL COMMENT 'ชื่อ User ที่แก้ไขข้อมูลล่าสุด',
    `Name` longtext CHARACTER SET utf8mb4 NOT NULL,
    CONSTRAINT `PK_PlacementTypes` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `Placements` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL COMMENT 'PrimaryKey',
    `CreatedAt` datetime(6) NOT NULL COMMENT 'สร้างข้อมูลเมื่อ',
    `CreatedUserId` varchar(40) CHARACTER SET utf8mb4 NOT NULL COMMENT 'User Id ที่สร้างข้อมูล',
    `LastUpdatedAt` datetime(6) NULL COMMENT 'แก้ไขข้อมูลล่าสุดเมื่อ',
    `LastUpdateUserId` varchar(40) CHARACTER SET utf8mb4 NOT NULL COMMENT 'User Id ที่แก้ไขข้อมูลล่าสุด',
    `CreatedFullName` varchar(200) CHARACTER SET utf8mb4 NOT NULL COMMENT 'ชื่อ User ที่สร้างข้อมูล',
    `LastUpdateFullName` varchar(200) CHARACTER SET utf8mb4 NOT NULL COMMENT 'ชื่อ User ที่แก้ไขข้อมูลล่าสุด',
    `Name` longtext CHARACTER SET utf8mb4 NOT NULL,
    `RefId` char(36) COLLATE ascii_general_ci NULL,
    `Round` longtext CHARACTER SET utf8mb4 NOT NULL,
    `Number` int NOT NULL,
    `Year` int NOT NULL,
    `PlacementTypeId` char(36) COLLATE ascii_general_ci NULL,
    `StartDate` datetime(6) NOT NULL,
    `EndDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_Placements` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_Placements_PlacementTypes_PlacementTypeId` FOREIGN KEY (`PlacementTypeId`) REFERENCES `PlacementTypes` (`Id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `PlacementProfiles` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL COMMENT 'PrimaryKey',
    `CreatedAt` datetime(6) NOT NULL COMMENT 'สร้างข้อมูลเมื่อ',
    `CreatedUserId` varchar(40) CHARACTER SET utf8mb4 NOT NULL COMMENT 'User Id ที่สร้างข้อมูล',
    `LastUpdatedAt` datetime(6) NULL COMMENT 'แก้ไขข้อมูลล่าสุดเมื่อ',
    `LastUpdateUserId` varchar(40) CHARACTER SET utf8mb4 NOT NULL COMMENT 'User Id ที่แก้ไขข้อมูลล่าสุด',
    `CreatedFullName` varchar(200) CHARACTER SET utf8mb4 NOT NULL COMMENT 'ชื่อ User ที่สร้างข้อมูล',
    `LastUpdateFullName` varchar(200) CHARACTER SET utf8mb4 NOT NULL COMMENT 'ชื่อ User ที่แก้ไขข้อมูลล่าสุด',
    `PlacementId` char(36) COLLATE ascii_general_ci NULL,
    `PositionCandidate` longtext CHARACTER SET utf8mb4 NULL,
    `PositionType` longtext CHARACTER SET utf8mb4 NULL,
    `PositionLevel` longtext CHARACTER SET utf8mb4 NULL,
    `Prefix` longtext CHARACTER SET utf8mb4 NULL,
    `Firstname` longtext CHARACTER SET utf8mb4 NULL,
    `Lastname` longtext CHARACTER SET utf8mb4 NULL,
    `Gender` longtext CHARACTER SET utf8mb4 NULL,
    `Nationality` longtext CHARACTER SET utf8mb4 NULL,
    `Race` longtext CHARACTER SET utf8mb4 NULL,
    `Religion` longtext CHARACTER SET utf8mb4 NULL,
    `Relationship` longtext CHARACTER SET utf8mb4 NULL,
    `CitizenId` longtext CHARACTER SET utf8mb4 NULL,
    `DateOfBirth` datetime(6) NULL,
    `CitizenProvinceId` char(36) COLLATE ascii_general_ci NULL,
    `CitizenDate` datetime(6) NULL,
    `Telephone` longtext CHARACTER SET utf8mb4 NULL,
    `MobilePhone` longtext CHARACTER SET utf8mb4 NULL,
    `RegistAddress` longtext CHARACTER SET utf8mb4 NULL,
    `RegistProvinceId` char(36) COLLATE ascii_general_ci NULL,
    `RegistDistrictId` char(36) COLLATE ascii_general_ci NULL,
    `RegistSubDistrictId` char(36) COLLATE ascii_general_ci NULL,
    `RegistZipCode` longtext CHARACTER SET utf8mb4 NULL,
    `RegistSame` tinyint(1) NOT NULL,
    `CurrentAddress` longtext CHARACTER SET utf8mb4 NULL,
    `CurrentProvinceId` char(36) COLLATE ascii_general_ci NULL,
    `CurrentDistrictId` char(36) COLLATE ascii_general_ci NULL,
    `CurrentSubDistrictId` char(36) COLLATE ascii_general_ci NULL,
    `CurrentZipCode` longtext CHARACTER SET utf8mb4 NULL,
    `Marry` tinyint(1) NOT NULL,
    `OccupationPositionType` longtext CHARACTER SET utf8mb4 NULL,
    `OccupationTelephone` longtext CHARACTER SET utf8mb4 NULL,
    `OccupationPosition` longtext CHARACTER SET utf8mb4 NULL,
    `PointTotalA` double NULL,
    `PointA` double NULL,
    `PointTotalB` double NULL,
    `PointB` double NULL,
    `PointTotalC` double NULL,
    `PointC` double NULL,
    `ExamNumber` int NULL,
    `ExamRound` int NULL,
    `IsRelief` tinyint(1) NOT NULL,
    `PlacementStatus` longtext CHARACTER SET utf8mb4 NULL,
    `Pass` longtext CHARACTER SET utf8mb4 NULL,
    `RemarkHorizontal` text CHARACTER SET utf8mb4 NULL,
    `Amount` double NULL,
    `PositionSalaryAmount` double NULL,
    `MouthSalaryAmount` double NULL,
    `IsOfficer` tinyint(1) NOT NULL,
    `profileId` longtext CHARACTER SET utf8mb4 NULL,
    `IsOld` tinyint(1) NOT NULL,
    `AmountOld` double NULL,
    `nodeOld` longtext CHARACTER SET utf8mb4 NULL,
    `nodeIdOld` longtext CHARACTER SET utf8mb4 NULL,
    `posmasterIdOld` longtext CHARACTER SET utf8mb4 NULL,
    `rootOld` longtext CHARACTER SET utf8mb4 NULL,
    `rootIdOld` longtext CHARACTER SET utf8mb4 NULL,
    `rootShortNameOld` longtext CHARACTER SET utf8mb4 NULL,
    `child1Old` longtext CHARACTER SET utf8mb4 NULL,
    `child1IdOld` longtext CHARACTER SET utf8mb4 NULL,
    `child1ShortNameOld` longtext CHARACTER SET utf8mb4 NULL,
    `child2Old` longtext CHARACTER SET utf8mb4 NULL,
    `child2IdOld` longtext CHARACTER SET utf8mb4 NULL,
    `child2ShortNameOld` longtext CHARACTER SET utf8mb4 NULL,
    `child3Old` longtext CHARACTER SET utf8mb4 NULL,
    `child3IdOld` longtext CHARACTER SET utf8mb4 NULL,
    `child3ShortNameOld` longtext CHARACTER SET utf8mb4 NULL,
    `child4Old` longtext CHARACTER SET utf8mb4 NULL,
    `child4IdOld` longtext CHARACTER SET utf8mb4 NULL,
    `child4ShortNameOld` longtext CHARACTER SET utf8mb4 NULL,
    `orgRevisionIdOld` longtext CHARACTER SET utf8mb4 NULL,
    `posMasterNoOld` int NULL,
    `positionNameOld` longtext CHARACTER SET utf8mb4 NULL,
    `posTypeIdOld` longtext CHARACTER SET utf8mb4 NULL,
    `posTypeNameOld` longtext CHARACTER SET utf8mb4 NULL,
    `posLevelIdOld` longtext CHARACTER SET utf8mb4 NULL,
    `posLevelNameOld` longtext CHARACTER SET utf8mb4 NULL,
    CONSTRAINT `PK_PlacementProfiles` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_PlacementProfiles_Placements_PlacementId` FOREIGN KEY (`PlacementId`) REFERENCES `Placements` (`Id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `PlacementEducations` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL COMMENT 'PrimaryKey',
    `CreatedAt` datetime(6) NOT NULL COMMENT 'สร้างข้อมูลเมื่อ',
    `CreatedUserId` varchar(40) CHARACTER SET utf8mb4 NOT NULL COMMENT 'User Id ที่สร้างข้อมูล',
    `LastUpdatedAt` datetime(6) NULL COMMENT 'แก้ไขข้อมูลล่าสุดเมื่อ',
    `LastUpdateUserId` varchar(40) CHARACTER SET utf8mb4 NOT NULL COMMENT 'User Id ที่แก้ไขข้อมูลล่าสุด',
    `CreatedFullName` varchar(200) CHARACTER SET utf8mb4 NOT NULL COMMENT 'ชื่อ User ที่สร้างข้อมูล',
    `LastUpdateFullName` varchar(200) CHARACTER SET utf8mb4 NOT NULL COMMENT 'ชื่อ User ที่แก้ไขข้อมูลล่าสุด',
    `PlacementProfileId` char(36) COLLATE ascii_general_ci NULL,
    `EducationLevelId` char(36) COLLATE ascii_general_ci NULL,
    `EducationLevelName` longtext CHARACTER SET utf8mb4 NULL,
    `Field` longtext CHARACTER SET utf8mb4 NULL,
    `Gpa` longtext CHARACTER SET utf8mb4 NULL,
    `Institute` longtext CHARACTER SET utf8mb4 NULL,
    `Degree` longtext CHARACTER SET utf8mb4 NULL,
    `FinishDate` datetime(6) NULL,
    `IsDate` tinyint(1) NOT NULL,
    CONSTRAINT `PK_PlacementEducations` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_PlacementEducations_PlacementProfiles_PlacementProfileId` FOREIGN KEY (`PlacementProfileId`) REFERENCES `PlacementProfiles` (`Id`)
) CHARACTER SET=utf8mb4;

CREATE INDEX IF NOT EXISTS `IX_PlacementEducations_PlacementProfileId` ON `PlacementEducations` (`PlacementProfileId`);

CREATE INDEX IF NOT EXISTS `IX_PlacementProfiles_PlacementId` ON `PlacementProfiles` (`PlacementId`);

CREATE INDEX IF NOT EXISTS `IX_Placements_PlacementTypeId` ON `Placements` (`PlacementTypeId`);

INSERT IGNORE INTO `PlacementTypes` (`Id`, `Name`, `CreatedAt`, `CreatedUserId`, `LastUpdateUserId`, `CreatedFullName`, `LastUpdateFullName`) VALUES
    ('b1000000-0000-0000-0000-000000000001', 'สอบแข่งขัน', NOW(), '', '', '', ''),
    ('b1000000-0000-0000-0000-000000000002', 'คัดเลือก', NOW(), '', '', '', '');
