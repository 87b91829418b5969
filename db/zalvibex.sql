-- The program's own database (zalvibex): every table and column its SQL names, with the types its
-- readers parse them as, the key_value settings rows and the first rows of a fresh install
-- (one formula database with its substrate, capacity unit and five base inks).
-- Loaded by db/setup.sh. Table and column names keep the code's case (case-sensitive on Linux).
-- Remission blobs are hex literals of the bytes DataFormat.parseRemissionToByteArray writes for
-- the curve in the RemissionStr column beside them (31 values, 400-700 nm, step 10, as fractions).
SET NAMES utf8mb4;

-- System settings: one row per SystemSetDataProperty key (KeyNum), value as text.
CREATE TABLE key_value (
  KeyNum INT NOT NULL PRIMARY KEY,
  KeyValue MEDIUMTEXT NOT NULL
);

-- Formula databases (ink sets) and their film weights ZML1..4.
CREATE TABLE dataBaseList (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(255) NOT NULL DEFAULT '',
  RefillingCapacityUnitID INT NOT NULL DEFAULT 0,
  ZML1 INT NOT NULL DEFAULT 0,
  ZML2 INT NOT NULL DEFAULT 0,
  ZML3 INT NOT NULL DEFAULT 0,
  ZML4 INT NOT NULL DEFAULT 0,
  SubstrateID INT NOT NULL DEFAULT 0,
  InstrumentsID INT NOT NULL DEFAULT 0,
  InkCount INT NOT NULL DEFAULT 4,
  Status INT NOT NULL DEFAULT 0,
  DefaultZMLID INT NOT NULL DEFAULT 1,
  Remark1 VARCHAR(255) NOT NULL DEFAULT '0',
  Remark2 VARCHAR(255) NOT NULL DEFAULT '0',
  Remark3 VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE refillingCapacityUnit (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(255) NOT NULL DEFAULT '',
  Remark1 VARCHAR(255) NULL, Remark2 VARCHAR(255) NULL, Remark3 VARCHAR(255) NULL,
  Remark4 VARCHAR(255) NULL, Remark5 VARCHAR(255) NULL
);

CREATE TABLE substrate (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(255) NOT NULL DEFAULT '',
  Remission LONGBLOB NULL,
  InstrumentsID INT NOT NULL DEFAULT 0,
  Remark1 VARCHAR(255) NOT NULL DEFAULT '0',
  Remark2 VARCHAR(255) NULL, Remark3 VARCHAR(255) NULL, Remark4 VARCHAR(255) NULL, Remark5 VARCHAR(255) NULL
);

-- Inks: rows with Ink1..Ink4 = 0 are base inks of database InkID; other rows are mixtures of the
-- base inks Ink1..Ink4 in Num1..Num4 percent. Remission1..4 belong to film weights ZML1..4.
CREATE TABLE ink_store (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(255) NOT NULL DEFAULT '',
  Price DOUBLE NOT NULL DEFAULT 0,
  InkID INT NOT NULL DEFAULT 0,
  Ink1 INT NOT NULL DEFAULT 0, Num1 DOUBLE NOT NULL DEFAULT 0,
  Ink2 INT NOT NULL DEFAULT 0, Num2 DOUBLE NOT NULL DEFAULT 0,
  Ink3 INT NOT NULL DEFAULT 0, Num3 DOUBLE NOT NULL DEFAULT 0,
  Ink4 INT NOT NULL DEFAULT 0, Num4 DOUBLE NOT NULL DEFAULT 0,
  Remission1 LONGBLOB NULL, Remission2 LONGBLOB NULL, Remission3 LONGBLOB NULL, Remission4 LONGBLOB NULL,
  RemissionStr1 TEXT NULL, RemissionStr2 TEXT NULL, RemissionStr3 TEXT NULL, RemissionStr4 TEXT NULL,
  PageNum INT NOT NULL DEFAULT 1,
  OrderNum DOUBLE NOT NULL DEFAULT 0,
  InkType INT NOT NULL DEFAULT 0,
  TransparentNum1 DOUBLE NOT NULL DEFAULT 0, TransparentNum2 DOUBLE NOT NULL DEFAULT 0,
  TransparentNum3 DOUBLE NOT NULL DEFAULT 0, TransparentNum4 DOUBLE NOT NULL DEFAULT 0,
  Remark1 VARCHAR(255) NOT NULL DEFAULT '0',
  Remark2 VARCHAR(255) NOT NULL DEFAULT '0',
  Remark3 VARCHAR(255) NOT NULL DEFAULT '0',
  Remark4 MEDIUMTEXT NULL,
  Remark5 MEDIUMTEXT NULL,
  KEY ink_store_InkID (InkID),
  KEY ink_store_Inks (Ink1, Ink2, Ink3, Ink4)
);

-- Viscosity curve points per base ink (Inkid = ink_store.ID).
CREATE TABLE niandu_tidu1 (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Inkid INT NULL,
  Ink DECIMAL(10,1) NULL,
  Rongye DECIMAL(10,1) NULL,
  Niandu DECIMAL(10,1) NULL,
  Remark1 VARCHAR(100) NULL, Remark2 VARCHAR(100) NULL, Remark3 VARCHAR(100) NULL,
  Remark4 VARCHAR(100) NULL, Remark5 VARCHAR(100) NULL
);

-- Saved formulas (formula search); SaveObject is the screen snapshot keyed by SearchDataProperty.
CREATE TABLE searchData (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  customerID VARCHAR(64) NULL,
  customerTextBox VARCHAR(255) NULL,
  specifyColorTextBox VARCHAR(255) NULL,
  bianTongTextBox VARCHAR(255) NULL,
  L VARCHAR(64) NULL, A VARCHAR(64) NULL, B VARCHAR(64) NULL, C VARCHAR(64) NULL, H VARCHAR(64) NULL,
  lastUpdate VARCHAR(64) NULL,
  remarksStr VARCHAR(255) NULL,
  SaveObject LONGBLOB NULL,
  DataType INT NOT NULL DEFAULT 0
);

CREATE TABLE customer (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(255) NULL
);

-- Colour library (standard colours by code).
CREATE TABLE caitong (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Code VARCHAR(100) NULL,
  Remission LONGBLOB NULL,
  RemissionStr TEXT NULL
);

CREATE TABLE brand (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(255) NOT NULL DEFAULT '',
  Remark1 VARCHAR(255) NULL, Remark2 VARCHAR(255) NULL, Remark3 VARCHAR(255) NULL,
  Remark4 VARCHAR(255) NULL, Remark5 VARCHAR(255) NULL
);

-- Assessment texts of a sample by the signs of dL, da, db ('>0', '<0', '0') and hue quadrant.
CREATE TABLE preferences (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DL VARCHAR(8) NOT NULL, DA VARCHAR(8) NOT NULL, DB VARCHAR(8) NOT NULL,
  OneSamCN VARCHAR(255) NULL, TwoSamCN VARCHAR(255) NULL, ThreeSamCN VARCHAR(255) NULL, FourSamCN VARCHAR(255) NULL,
  OneTraCN VARCHAR(255) NULL, TwoTraCN VARCHAR(255) NULL, ThreeTraCN VARCHAR(255) NULL, FourTraCN VARCHAR(255) NULL,
  OneEN VARCHAR(255) NULL, TwoEN VARCHAR(255) NULL, ThreeEN VARCHAR(255) NULL, FourEN VARCHAR(255) NULL
);
-- Settings. CheckDataBaseUpgrade (22) is '1': the one-time upgrade block of InitData is not run.
-- Keys 200-229 (PeiLiaoJiSet_Rule_start + 0..29) are unconfigured dispensing units.
INSERT INTO key_value(KeyNum,KeyValue) VALUES
(1,'1000'),
(2,'0'),
(22,'1'),
(3,'1'),
(4,'1'),
(5,'1'),
(6,'D50'),
(7,'2'),
(8,'D65'),
(9,'A'),
(10,'F11'),
(11,'F2'),
(12,'10'),
(13,'10'),
(14,'10'),
(15,'10'),
(16,'AUTO'),
(17,'AUTO'),
(18,'ISO_T'),
(19,'M0'),
(20,'0'),
(21,'COM1'),
(23,'4096'),
(24,''),
(25,''),
(26,'0'),
(27,'0'),
(28,'demo'),
(29,''),
(30,'3'),
(31,''),
(32,'3'),
(33,'0'),
(34,'0'),
(35,'1'),
(36,'0'),
(37,'0'),
(38,'False'),
(39,'True'),
(40,'0'),
(41,''),
(42,'1'),
(43,'0'),
(44,'0'),
(45,'0'),
(46,'False'),
(47,'0'),
(48,'0'),
(49,'0'),
(50,'1'),
(51,'1'),
(52,'1'),
(53,'0'),
(54,'0'),
(55,'1'),
(56,'1'),
(57,'1'),
(58,'-1'),
(59,'1'),
(60,'1'),
(61,'5'),
(62,'4'),
(63,'True'),
(64,'False'),
(65,'True'),
(66,'1'),
(67,'1'),
(68,'1'),
(69,'100'),
(70,'10'),
(71,'1'),
(72,'3'),
(73,'1'),
(74,'1'),
(75,'30'),
(76,'100'),
(77,'0'),
(78,'0'),
(79,'0'),
(80,'0'),
(81,'False'),
(82,'1'),
(83,'5'),
(84,'0.1'),
(85,'100'),
(86,'0'),
(87,'0'),
(88,'0'),
(89,'0'),
(90,'0'),
(91,'0'),
(92,'0'),
(93,'0'),
(94,'0'),
(95,'0'),
(96,'0'),
(97,'0'),
(98,'0'),
(99,'0'),
(100,'0'),
(200,''),
(201,''),
(202,''),
(203,''),
(204,''),
(205,''),
(206,''),
(207,''),
(208,''),
(209,''),
(210,''),
(211,''),
(212,''),
(213,''),
(214,''),
(215,''),
(216,''),
(217,''),
(218,''),
(219,''),
(220,''),
(221,''),
(222,''),
(223,''),
(224,''),
(225,''),
(226,''),
(227,''),
(228,''),
(229,'');

INSERT INTO refillingCapacityUnit(ID,Name) VALUES (1,'g');
INSERT INTO substrate(ID,Name,Remission,InstrumentsID,Remark1) VALUES
(1,'White paper',NULL,1,'0');

-- One formula database for instrument 1, the default (Status 1), film weights 2/4/6/8.
INSERT INTO dataBaseList(ID,Name,RefillingCapacityUnitID,ZML1,ZML2,ZML3,ZML4,SubstrateID,InstrumentsID,InkCount,Status,DefaultZMLID,Remark1,Remark2,Remark3)
VALUES (1,'Standard',1,2,4,6,8,1,1,4,1,1,'0','0','3_18_0');

-- Base inks of database 1 (InkType 0 common, 5 standard black, 2 default dilute).
INSERT INTO ink_store(ID,Name,Price,InkID,Remission1,Remission2,Remission3,Remission4,RemissionStr1,RemissionStr2,RemissionStr3,RemissionStr4,PageNum,OrderNum,InkType,TransparentNum1,TransparentNum2,TransparentNum3,TransparentNum4,Remark1,Remark2,Remark3,Remark4,Remark5) VALUES
(1,'Cyan',52,1,NULL,NULL,NULL,NULL,'0.5115	0.6558	0.7698	0.8188	0.8314	0.8344	0.8378	0.8421	0.8459	0.8462	0.8453	0.8402	0.8331	0.8214	0.8043	0.7758	0.7298	0.6662	0.587	0.5112	0.4515	0.4152	0.3975	0.3904	0.388	0.39	0.3907	0.3927	0.395	0.3971	0.3989','0.4444	0.5719	0.6759	0.727	0.7504	0.7683	0.787	0.804	0.8165	0.822	0.8235	0.8186	0.8094	0.7923	0.7642	0.7155	0.6377	0.5324	0.414	0.313	0.2439	0.2052	0.186	0.1774	0.1735	0.1731	0.1727	0.1733	0.1741	0.175	0.1757','0.3861	0.4987	0.5935	0.6455	0.6772	0.7074	0.7393	0.7676	0.7881	0.7985	0.8022	0.7976	0.7864	0.7643	0.726	0.66	0.5572	0.4255	0.2919	0.1916	0.1317	0.1014	0.0871	0.0806	0.0776	0.0768	0.0764	0.0764	0.0768	0.0771	0.0774','0.3354	0.4349	0.5211	0.5731	0.6111	0.6514	0.6945	0.7329	0.7608	0.7756	0.7815	0.7771	0.7641	0.7372	0.6898	0.6087	0.4868	0.3401	0.2058	0.1173	0.0712	0.0501	0.0407	0.0366	0.0347	0.0341	0.0338	0.0337	0.0338	0.034	0.0341',1,0,0,30,30,30,30,'0','0','0','0','0'),
(2,'Magenta',58,1,NULL,NULL,NULL,NULL,'0.5743	0.7334	0.8551	0.8994	0.8982	0.8824	0.8648	0.8455	0.8166	0.7652	0.6866	0.5845	0.4818	0.4013	0.3581	0.3558	0.3936	0.4684	0.5643	0.6607	0.7343	0.7832	0.8142	0.8335	0.8446	0.8567	0.8618	0.8679	0.8739	0.879	0.8832','0.5601	0.7153	0.834	0.8771	0.8756	0.8592	0.8387	0.8105	0.7609	0.6722	0.5433	0.3961	0.2707	0.1891	0.1515	0.1505	0.1855	0.2632	0.3825	0.5228	0.645	0.7299	0.7805	0.8083	0.8224	0.8352	0.8405	0.8465	0.8523	0.8573	0.8614','0.5463	0.6977	0.8134	0.8553	0.8537	0.8366	0.8133	0.7769	0.7091	0.5905	0.4299	0.2685	0.1521	0.0891	0.0641	0.0637	0.0874	0.1479	0.2592	0.4137	0.5666	0.6801	0.7482	0.7839	0.8008	0.8142	0.8196	0.8256	0.8313	0.8362	0.8402','0.5328	0.6804	0.7933	0.8341	0.8323	0.8146	0.7887	0.7448	0.6608	0.5187	0.3402	0.182	0.0855	0.042	0.0271	0.0269	0.0412	0.0831	0.1757	0.3273	0.4977	0.6338	0.7172	0.7602	0.7797	0.7938	0.7993	0.8052	0.8107	0.8155	0.8194',1,0,0,30,30,30,30,'0','0','0','0','0'),
(3,'Yellow',46,1,NULL,NULL,NULL,NULL,'0.2255	0.2882	0.3364	0.3548	0.357	0.3572	0.3659	0.3943	0.4572	0.5599	0.6765	0.7623	0.8082	0.826	0.8312	0.8299	0.8259	0.8249	0.824	0.8266	0.8276	0.8321	0.8409	0.8509	0.8588	0.87	0.8749	0.881	0.8871	0.8923	0.8966','0.0864	0.1104	0.129	0.1365	0.1383	0.1408	0.1501	0.1762	0.2386	0.3599	0.5275	0.6739	0.7618	0.8012	0.8161	0.8189	0.8165	0.8162	0.8157	0.8183	0.8193	0.8238	0.8326	0.8425	0.8502	0.8613	0.8662	0.8723	0.8783	0.8835	0.8877','0.0331	0.0423	0.0495	0.0525	0.0536	0.0555	0.0616	0.0788	0.1245	0.2314	0.4113	0.5958	0.7181	0.7772	0.8013	0.808	0.8073	0.8076	0.8074	0.8101	0.8111	0.8156	0.8243	0.8341	0.8418	0.8527	0.8576	0.8636	0.8695	0.8747	0.8788','0.0127	0.0162	0.019	0.0202	0.0208	0.0219	0.0253	0.0352	0.065	0.1487	0.3206	0.5267	0.6768	0.7539	0.7867	0.7973	0.7982	0.7992	0.7991	0.802	0.803	0.8075	0.8161	0.8258	0.8334	0.8442	0.849	0.855	0.8609	0.866	0.8701',1,0,0,30,30,30,30,'0','0','0','0','0'),
(4,'Black',40,1,NULL,NULL,NULL,NULL,'0.1773	0.2265	0.2641	0.2778	0.2775	0.2729	0.2686	0.2657	0.2639	0.2624	0.2613	0.2597	0.2582	0.2565	0.255	0.2533	0.2516	0.2511	0.2507	0.2515	0.2518	0.2532	0.2558	0.2589	0.2613	0.2647	0.2662	0.268	0.2699	0.2715	0.2728','0.0534	0.0682	0.0795	0.0837	0.0836	0.0822	0.0809	0.08	0.0795	0.079	0.0787	0.0782	0.0778	0.0772	0.0768	0.0763	0.0758	0.0756	0.0755	0.0757	0.0758	0.0762	0.0771	0.078	0.0787	0.0797	0.0802	0.0807	0.0813	0.0818	0.0822','0.0161	0.0205	0.024	0.0252	0.0252	0.0248	0.0244	0.0241	0.0239	0.0238	0.0237	0.0236	0.0234	0.0233	0.0231	0.023	0.0228	0.0228	0.0227	0.0228	0.0228	0.023	0.0232	0.0235	0.0237	0.024	0.0241	0.0243	0.0245	0.0246	0.0247','0.0048	0.0062	0.0072	0.0076	0.0076	0.0075	0.0073	0.0073	0.0072	0.0072	0.0071	0.0071	0.0071	0.007	0.007	0.0069	0.0069	0.0069	0.0069	0.0069	0.0069	0.0069	0.007	0.0071	0.0071	0.0072	0.0073	0.0073	0.0074	0.0074	0.0075',1,0,5,30,30,30,30,'0','0','0','0','0'),
(5,'Extender',20,1,NULL,NULL,NULL,NULL,'0.5859	0.7482	0.8724	0.9176	0.9167	0.9017	0.8874	0.8776	0.8719	0.8668	0.8634	0.858	0.8531	0.8473	0.8424	0.8369	0.8311	0.8294	0.8283	0.8308	0.8317	0.8363	0.8452	0.8552	0.8631	0.8743	0.8793	0.8855	0.8915	0.8968	0.9011','0.5829	0.7445	0.8681	0.913	0.9121	0.8972	0.8829	0.8732	0.8676	0.8624	0.8591	0.8537	0.8489	0.843	0.8382	0.8327	0.827	0.8253	0.8242	0.8267	0.8276	0.8321	0.8409	0.8509	0.8588	0.87	0.8749	0.881	0.8871	0.8923	0.8966','0.58	0.7408	0.8637	0.9085	0.9076	0.8927	0.8785	0.8689	0.8633	0.8581	0.8548	0.8495	0.8446	0.8388	0.834	0.8286	0.8229	0.8212	0.8201	0.8226	0.8235	0.828	0.8368	0.8467	0.8545	0.8656	0.8705	0.8767	0.8827	0.8879	0.8921','0.5771	0.7371	0.8594	0.9039	0.9031	0.8883	0.8741	0.8645	0.8589	0.8539	0.8505	0.8452	0.8404	0.8346	0.8298	0.8244	0.8188	0.8171	0.816	0.8185	0.8193	0.8239	0.8326	0.8425	0.8502	0.8613	0.8662	0.8723	0.8783	0.8835	0.8877',1,0,2,30,30,30,30,'0','0','0','0','0');

-- 27 assessment rows: every sign combination; the same text for all four hue quadrants.
INSERT INTO preferences(DL,DA,DB,OneSamCN,TwoSamCN,ThreeSamCN,FourSamCN,OneTraCN,TwoTraCN,ThreeTraCN,FourTraCN,OneEN,TwoEN,ThreeEN,FourEN) VALUES
('>0','>0','>0','偏亮、偏红、偏黄','偏亮、偏红、偏黄','偏亮、偏红、偏黄','偏亮、偏红、偏黄','偏亮、偏紅、偏黃','偏亮、偏紅、偏黃','偏亮、偏紅、偏黃','偏亮、偏紅、偏黃','lighter, redder, yellower','lighter, redder, yellower','lighter, redder, yellower','lighter, redder, yellower'),
('>0','>0','<0','偏亮、偏红、偏蓝','偏亮、偏红、偏蓝','偏亮、偏红、偏蓝','偏亮、偏红、偏蓝','偏亮、偏紅、偏藍','偏亮、偏紅、偏藍','偏亮、偏紅、偏藍','偏亮、偏紅、偏藍','lighter, redder, bluer','lighter, redder, bluer','lighter, redder, bluer','lighter, redder, bluer'),
('>0','>0','0','偏亮、偏红','偏亮、偏红','偏亮、偏红','偏亮、偏红','偏亮、偏紅','偏亮、偏紅','偏亮、偏紅','偏亮、偏紅','lighter, redder','lighter, redder','lighter, redder','lighter, redder'),
('>0','<0','>0','偏亮、偏绿、偏黄','偏亮、偏绿、偏黄','偏亮、偏绿、偏黄','偏亮、偏绿、偏黄','偏亮、偏綠、偏黃','偏亮、偏綠、偏黃','偏亮、偏綠、偏黃','偏亮、偏綠、偏黃','lighter, greener, yellower','lighter, greener, yellower','lighter, greener, yellower','lighter, greener, yellower'),
('>0','<0','<0','偏亮、偏绿、偏蓝','偏亮、偏绿、偏蓝','偏亮、偏绿、偏蓝','偏亮、偏绿、偏蓝','偏亮、偏綠、偏藍','偏亮、偏綠、偏藍','偏亮、偏綠、偏藍','偏亮、偏綠、偏藍','lighter, greener, bluer','lighter, greener, bluer','lighter, greener, bluer','lighter, greener, bluer'),
('>0','<0','0','偏亮、偏绿','偏亮、偏绿','偏亮、偏绿','偏亮、偏绿','偏亮、偏綠','偏亮、偏綠','偏亮、偏綠','偏亮、偏綠','lighter, greener','lighter, greener','lighter, greener','lighter, greener'),
('>0','0','>0','偏亮、偏黄','偏亮、偏黄','偏亮、偏黄','偏亮、偏黄','偏亮、偏黃','偏亮、偏黃','偏亮、偏黃','偏亮、偏黃','lighter, yellower','lighter, yellower','lighter, yellower','lighter, yellower'),
('>0','0','<0','偏亮、偏蓝','偏亮、偏蓝','偏亮、偏蓝','偏亮、偏蓝','偏亮、偏藍','偏亮、偏藍','偏亮、偏藍','偏亮、偏藍','lighter, bluer','lighter, bluer','lighter, bluer','lighter, bluer'),
('>0','0','0','偏亮','偏亮','偏亮','偏亮','偏亮','偏亮','偏亮','偏亮','lighter','lighter','lighter','lighter'),
('<0','>0','>0','偏暗、偏红、偏黄','偏暗、偏红、偏黄','偏暗、偏红、偏黄','偏暗、偏红、偏黄','偏暗、偏紅、偏黃','偏暗、偏紅、偏黃','偏暗、偏紅、偏黃','偏暗、偏紅、偏黃','darker, redder, yellower','darker, redder, yellower','darker, redder, yellower','darker, redder, yellower'),
('<0','>0','<0','偏暗、偏红、偏蓝','偏暗、偏红、偏蓝','偏暗、偏红、偏蓝','偏暗、偏红、偏蓝','偏暗、偏紅、偏藍','偏暗、偏紅、偏藍','偏暗、偏紅、偏藍','偏暗、偏紅、偏藍','darker, redder, bluer','darker, redder, bluer','darker, redder, bluer','darker, redder, bluer'),
('<0','>0','0','偏暗、偏红','偏暗、偏红','偏暗、偏红','偏暗、偏红','偏暗、偏紅','偏暗、偏紅','偏暗、偏紅','偏暗、偏紅','darker, redder','darker, redder','darker, redder','darker, redder'),
('<0','<0','>0','偏暗、偏绿、偏黄','偏暗、偏绿、偏黄','偏暗、偏绿、偏黄','偏暗、偏绿、偏黄','偏暗、偏綠、偏黃','偏暗、偏綠、偏黃','偏暗、偏綠、偏黃','偏暗、偏綠、偏黃','darker, greener, yellower','darker, greener, yellower','darker, greener, yellower','darker, greener, yellower'),
('<0','<0','<0','偏暗、偏绿、偏蓝','偏暗、偏绿、偏蓝','偏暗、偏绿、偏蓝','偏暗、偏绿、偏蓝','偏暗、偏綠、偏藍','偏暗、偏綠、偏藍','偏暗、偏綠、偏藍','偏暗、偏綠、偏藍','darker, greener, bluer','darker, greener, bluer','darker, greener, bluer','darker, greener, bluer'),
('<0','<0','0','偏暗、偏绿','偏暗、偏绿','偏暗、偏绿','偏暗、偏绿','偏暗、偏綠','偏暗、偏綠','偏暗、偏綠','偏暗、偏綠','darker, greener','darker, greener','darker, greener','darker, greener'),
('<0','0','>0','偏暗、偏黄','偏暗、偏黄','偏暗、偏黄','偏暗、偏黄','偏暗、偏黃','偏暗、偏黃','偏暗、偏黃','偏暗、偏黃','darker, yellower','darker, yellower','darker, yellower','darker, yellower'),
('<0','0','<0','偏暗、偏蓝','偏暗、偏蓝','偏暗、偏蓝','偏暗、偏蓝','偏暗、偏藍','偏暗、偏藍','偏暗、偏藍','偏暗、偏藍','darker, bluer','darker, bluer','darker, bluer','darker, bluer'),
('<0','0','0','偏暗','偏暗','偏暗','偏暗','偏暗','偏暗','偏暗','偏暗','darker','darker','darker','darker'),
('0','>0','>0','偏红、偏黄','偏红、偏黄','偏红、偏黄','偏红、偏黄','偏紅、偏黃','偏紅、偏黃','偏紅、偏黃','偏紅、偏黃','redder, yellower','redder, yellower','redder, yellower','redder, yellower'),
('0','>0','<0','偏红、偏蓝','偏红、偏蓝','偏红、偏蓝','偏红、偏蓝','偏紅、偏藍','偏紅、偏藍','偏紅、偏藍','偏紅、偏藍','redder, bluer','redder, bluer','redder, bluer','redder, bluer'),
('0','>0','0','偏红','偏红','偏红','偏红','偏紅','偏紅','偏紅','偏紅','redder','redder','redder','redder'),
('0','<0','>0','偏绿、偏黄','偏绿、偏黄','偏绿、偏黄','偏绿、偏黄','偏綠、偏黃','偏綠、偏黃','偏綠、偏黃','偏綠、偏黃','greener, yellower','greener, yellower','greener, yellower','greener, yellower'),
('0','<0','<0','偏绿、偏蓝','偏绿、偏蓝','偏绿、偏蓝','偏绿、偏蓝','偏綠、偏藍','偏綠、偏藍','偏綠、偏藍','偏綠、偏藍','greener, bluer','greener, bluer','greener, bluer','greener, bluer'),
('0','<0','0','偏绿','偏绿','偏绿','偏绿','偏綠','偏綠','偏綠','偏綠','greener','greener','greener','greener'),
('0','0','>0','偏黄','偏黄','偏黄','偏黄','偏黃','偏黃','偏黃','偏黃','yellower','yellower','yellower','yellower'),
('0','0','<0','偏蓝','偏蓝','偏蓝','偏蓝','偏藍','偏藍','偏藍','偏藍','bluer','bluer','bluer','bluer'),
('0','0','0','一致','一致','一致','一致','一致','一致','一致','一致','matching','matching','matching','matching');
