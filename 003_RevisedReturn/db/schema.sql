-- Databases and tables that the program's SQL reads and writes (DBType 1, MySQL/MariaDB).
-- The connection string logs in as root with the password text <DB_PASSWORD> on 127.0.0.1.
CREATE USER IF NOT EXISTS 'root'@'127.0.0.1' IDENTIFIED BY '<DB_PASSWORD>';
GRANT ALL ON *.* TO 'root'@'127.0.0.1' WITH GRANT OPTION;
-- TCP from 127.0.0.1 may resolve to 'localhost': let that account take the password too.
ALTER USER 'root'@'localhost' IDENTIFIED VIA unix_socket OR mysql_native_password USING PASSWORD('<DB_PASSWORD>');

CREATE DATABASE IF NOT EXISTS TDSMain;
CREATE TABLE IF NOT EXISTS TDSMain.mstCompany (
  orgcode INT PRIMARY KEY AUTO_INCREMENT,
  displayname VARCHAR(100),
  TANNO VARCHAR(10),
  financialyear INT DEFAULT 0,
  IsCompDel TINYINT DEFAULT 0,
  PANNO VARCHAR(10),
  ITDPassword VARCHAR(50)
);
CREATE TABLE IF NOT EXISTS TDSMain.UserData (CDKey VARCHAR(100));

CREATE DATABASE IF NOT EXISTS TDSRevisedMain;
CREATE TABLE IF NOT EXISTS TDSRevisedMain.TDSRevisedReturnDetail (
  ID BIGINT(20) PRIMARY KEY NOT NULL AUTO_INCREMENT, CompanyId DOUBLE, CompanyName VARCHAR(75), Type TEXT,
  ActionDate DOUBLE, IsDelete BOOLEAN, FileData LONGTEXT, Remarks VARCHAR(200), Quarter VARCHAR(2),
  FinYear VARCHAR(10), TAN VARCHAR(10), ReturnType VARCHAR(5), ImportDate VARCHAR(25),
  ModifiedDate VARCHAR(25), HashValue VARCHAR(50)
);
