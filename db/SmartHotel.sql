-- SmartHotel database: the tables and the rows the program needs (T-SQL, runs unchanged on SQL Server).
-- Buildings, floors, rooms and device addresses are entered by the users.

CREATE TABLE Building (fGUID uniqueidentifier, fBuildingNo int, fDescription nvarchar(50));

CREATE TABLE FloorDefinition (fGUID uniqueidentifier, fFloorNo int, fDescription nvarchar(50));

CREATE TABLE Floor (fGUID uniqueidentifier, fBuildingNo int, fFloorNo int, fDescription nvarchar(50));

CREATE TABLE Room (fGUID uniqueidentifier, fBuildingNo int, fFloorNo int, fRoomNo int, fDescription nvarchar(50));

CREATE TABLE Const (fType nvarchar(50), fTypeOrder int, fTypeFactValue int, fTypeDesc nvarchar(50));

CREATE TABLE DeviceType (fDeviceType int, fModel nvarchar(50));

CREATE TABLE CheckoutDate (fCheckout nvarchar(20));

CREATE TABLE HotelPwd (fNewPwd nvarchar(50), fModifyDate datetime);

CREATE TABLE CardInfo (fCardNumber nvarchar(20), fCardPwd nvarchar(50), fCreateUser nvarchar(20), fCreateDate datetime, fModifyUser nvarchar(20), fModifyDate datetime);

CREATE TABLE Log (fCardNumber nvarchar(20), fIDNumber nvarchar(50), fHolderName nvarchar(50), fCardType nvarchar(50), fPermission nvarchar(50), fBuilding nvarchar(50), fRoom nvarchar(50), fCheckInUser nvarchar(20), fCheckInDate datetime, fCheckOutDate datetime, fFactCheckOutDate datetime NULL);

CREATE TABLE DoorAccessLog (fBuilding nvarchar(50), fRoom nvarchar(50), fCheckInDate nvarchar(20), fCheckOutDate nvarchar(20), fCardNumber nvarchar(20), fCardType nvarchar(50), fHolderName nvarchar(50), fOpenDoorDate datetime, fStaff nvarchar(20), fCreateDate datetime);

CREATE TABLE Adscription (fBuildingNo int, fFloorNo int, fAdscription nvarchar(50), fDeviceType int, fBedsideNo int, fSubnetID int, fDeviceID int);

CREATE TABLE t_UDP (fIPAddress nvarchar(15));

CREATE TABLE KeyFunction (fType nvarchar(50), fID int, fDescription nvarchar(100));

CREATE TABLE Users (fUserID nvarchar(20) NOT NULL PRIMARY KEY, fUserPwd nvarchar(50), fUserShortID nvarchar(10), fUserPurview int);

INSERT INTO Users (fUserID, fUserPwd, fUserShortID, fUserPurview) VALUES ('admin', 'admin', 'AD', 0);

INSERT INTO t_UDP (fIPAddress) VALUES ('127.0.0.1');

INSERT INTO DeviceType (fDeviceType, fModel) VALUES
(5000, 'Door Bell'),
(5010, 'Card Holder'),
(5020, 'Mix Controller'),
(5030, 'Bedside Panel'),
(5040, 'AUX Power');

-- fTypeFactValue is the card byte (Card Type: byte 0, Permission: byte 4) or the channel load type byte.
-- Permission rows are taken by position: single room, several rooms, one floor, all buildings.
INSERT INTO Const (fType, fTypeOrder, fTypeFactValue, fTypeDesc) VALUES
('Card Type', 1, 1, 'Guest Card'),
('Card Type', 2, 2, 'Staff Card'),
('Permission', 1, 0, 'Single Room'),
('Permission', 2, 1, 'Several Rooms'),
('Permission', 3, 2, 'One Floor'),
('Permission', 4, 3, 'All Buildings'),
('Load Type', 1, 0, 'Relay'),
('Load Type', 2, 1, 'Dimmer');

-- The card key differs from a blank card (255,255,255,255,255,255), so a new card is re-keyed.
INSERT INTO HotelPwd (fNewPwd, fModifyDate) VALUES ('1,2,3,4,5,6', GETDATE());

INSERT INTO CheckoutDate (fCheckout) VALUES ('12:00');

-- fID is the protocol byte.
INSERT INTO KeyFunction (fType, fID, fDescription) VALUES
('AUX Power', 0, 'Invalid'),
('AUX Power', 85, 'All Switch Scene'),
('AUX Power', 86, 'Switch Sequence'),
('AUX Power', 87, 'Reserved 87'),
('AUX Power', 88, 'Switch ON/OFF'),
('AUX Power', 89, 'Dimming Scene'),
('AUX Power', 90, 'Reserved 90'),
('AUX Power', 91, 'Reserved 91'),
('AUX Power', 92, 'Curtain ON/OFF'),
('AUX Power', 93, 'Reserved 93'),
('AUX Power', 94, 'SMS Control'),
('AUX Power', 95, 'Panel Control'),
('AUX Power', 96, 'Reserved 96'),
('AUX Power', 97, 'Reserved 97'),
('AUX Power', 98, 'Reserved 98'),
('AUX Power', 99, 'Reserved 99'),
('AUX Power', 100, 'Scene Recall'),
('AUX Power', 101, 'PIR Sensor Scene Change'),
('AUX Power', 102, 'Security Module'),
('AUX Power', 103, 'Zone-Audio 2'),
('Bedside - Service', 0, 'Invalid'),
('Bedside - Service', 3, 'Private Light'),
('Bedside - Service', 19, 'UVR Control'),
('Bedside - Service', 85, 'All Switch Scene'),
('Bedside - Service', 86, 'Switch Sequence'),
('Bedside - Service', 88, 'Switch ON/OFF'),
('Bedside - Service', 89, 'Dimming Scene'),
('Bedside - Service', 92, 'Curtain ON/OFF'),
('Bedside - Service', 94, 'SMS Control'),
('Bedside - Service', 95, 'Panel Control'),
('Bedside - Service', 100, 'Scene Recall'),
('Bedside - Service', 101, 'PIR Sensor Scene Change'),
('Bedside - Service', 102, 'Security Module'),
('Bedside - Service', 103, 'Zone-Audio 2'),
('Bedside - Light', 0, 'Invalid'),
('Bedside - Light', 3, 'Private Light'),
('Bedside - Light', 19, 'UVR Control'),
('Bedside - Light', 85, 'All Switch Scene'),
('Bedside - Light', 86, 'Switch Sequence'),
('Bedside - Light', 88, 'Switch ON/OFF'),
('Bedside - Light', 89, 'Dimming Scene'),
('Bedside - Light', 92, 'Curtain ON/OFF'),
('Bedside - Light', 94, 'SMS Control'),
('Bedside - Light', 95, 'Panel Control'),
('Bedside - Light', 100, 'Scene Recall'),
('Bedside - Light', 101, 'PIR Sensor Scene Change'),
('Bedside - Light', 102, 'Security Module'),
('Bedside - Light', 103, 'Zone-Audio 2'),
('Bedside - Mood', 0, 'Invalid'),
('Bedside - Mood', 3, 'Private Light'),
('Bedside - Mood', 19, 'UVR Control'),
('Bedside - Mood', 85, 'All Switch Scene'),
('Bedside - Mood', 86, 'Switch Sequence'),
('Bedside - Mood', 88, 'Switch ON/OFF'),
('Bedside - Mood', 89, 'Dimming Scene'),
('Bedside - Mood', 92, 'Curtain ON/OFF'),
('Bedside - Mood', 94, 'SMS Control'),
('Bedside - Mood', 95, 'Panel Control'),
('Bedside - Mood', 100, 'Scene Recall'),
('Bedside - Mood', 101, 'PIR Sensor Scene Change'),
('Bedside - Mood', 102, 'Security Module'),
('Bedside - Mood', 103, 'Zone-Audio 2'),
('Bedside - Curtain', 0, 'Invalid'),
('Bedside - Curtain', 3, 'Private Light'),
('Bedside - Curtain', 19, 'UVR Control'),
('Bedside - Curtain', 85, 'All Switch Scene'),
('Bedside - Curtain', 86, 'Switch Sequence'),
('Bedside - Curtain', 88, 'Switch ON/OFF'),
('Bedside - Curtain', 89, 'Dimming Scene'),
('Bedside - Curtain', 92, 'Curtain ON/OFF'),
('Bedside - Curtain', 94, 'SMS Control'),
('Bedside - Curtain', 95, 'Panel Control'),
('Bedside - Curtain', 100, 'Scene Recall'),
('Bedside - Curtain', 101, 'PIR Sensor Scene Change'),
('Bedside - Curtain', 102, 'Security Module'),
('Bedside - Curtain', 103, 'Zone-Audio 2'),
('Bedside - Climate', 0, 'Invalid'),
('Bedside - Climate', 3, 'Private Light'),
('Bedside - Climate', 19, 'UVR Control'),
('Bedside - Climate', 85, 'All Switch Scene'),
('Bedside - Climate', 86, 'Switch Sequence'),
('Bedside - Climate', 88, 'Switch ON/OFF'),
('Bedside - Climate', 89, 'Dimming Scene'),
('Bedside - Climate', 92, 'Curtain ON/OFF'),
('Bedside - Climate', 94, 'SMS Control'),
('Bedside - Climate', 95, 'Panel Control'),
('Bedside - Climate', 100, 'Scene Recall'),
('Bedside - Climate', 101, 'PIR Sensor Scene Change'),
('Bedside - Climate', 102, 'Security Module'),
('Bedside - Climate', 103, 'Zone-Audio 2'),
('On Off', 0, 'Off'),
('On Off', 1, 'On'),
('Stop On Off', 0, 'Stop'),
('Stop On Off', 1, 'On'),
('Stop On Off', 2, 'Off'),
('SMS Control', 0, 'Invalid'),
('SMS Control', 1, 'Valid'),
('Panel Control', 0, 'Invalid'),
('Panel Control', 1, 'IR Receiver'),
('Panel Control', 2, 'Lock key of panel'),
('Panel Control', 3, 'AC Power'),
('Panel Control', 4, 'AC Cooling Setpoint'),
('Panel Control', 5, 'AC FAN Speed'),
('Panel Control', 6, 'AC Mode'),
('Panel Control', 7, 'AC Heating Setpoint'),
('Panel Control', 8, 'AC Auto Setpoint'),
('Panel Control', 9, 'Relative Humidity'),
('Panel Control', 10, 'Magnitude of correction'),
('Panel Control', 11, 'LCD Backlight'),
('Panel Control', 12, 'Lock AC Page'),
('Panel Control', 13, 'Backlight Dim To'),
('Panel Control', 14, 'Backlight Step Time'),
('Panel Control', 15, 'Backlight Step Time Unit'),
('Panel Control', 16, 'Backlight Max Time'),
('Panel Control', 17, 'Backlight Max Time Unit'),
('Panel Control', 18, 'Backlight Min Time Unit'),
('Panel Control', 19, 'Dry Temperature'),
('Panel Control', 20, 'Floor Heating Power'),
('Panel Control', 21, 'Floor Heating Mode'),
('Panel Control', 22, 'Floor Heating Setpoint'),
('AC FAN Speed', 0, 'Auto'),
('AC FAN Speed', 1, 'High'),
('AC FAN Speed', 2, 'Medium'),
('AC FAN Speed', 3, 'Low'),
('AC Mode', 0, 'Cool'),
('AC Mode', 1, 'Heat'),
('AC Mode', 2, 'Fan'),
('AC Mode', 3, 'Auto'),
('Floor Heating Mode', 1, 'Normal'),
('Floor Heating Mode', 2, 'Day'),
('Floor Heating Mode', 3, 'Night'),
('Floor Heating Mode', 4, 'Away'),
('Security Module', 1, 'Vacation'),
('Security Module', 2, 'Away'),
('Security Module', 3, 'Night'),
('Security Module', 4, 'Day'),
('Security Module', 5, 'Disarm'),
('Zone-Audio 2', 1, 'Source Control'),
('Zone-Audio 2', 2, 'Play Mode'),
('Zone-Audio 2', 3, 'Playlist/Radio Channel'),
('Zone-Audio 2', 4, 'Play Control'),
('Zone-Audio 2', 5, 'Volume Control'),
('Zone-Audio 2', 6, 'Press Time/Volume'),
('Source Control', 1, 'SD Card'),
('Source Control', 2, 'Radio'),
('Source Control', 3, 'Audio In'),
('Play Mode', 1, 'Single'),
('Play Mode', 2, 'Repeat One'),
('Play Mode', 3, 'Repeat All'),
('Play Mode', 4, 'Random'),
('Play List/Radio Channel', 1, 'Previous List'),
('Play List/Radio Channel', 2, 'Next List'),
('Play List/Radio Channel', 3, 'List No.'),
('Play List/Radio Channel', 4, 'Previous Channel'),
('Play List/Radio Channel', 5, 'Next Channel'),
('Play List/Radio Channel', 6, 'Channel No.'),
('Play Control', 1, 'Previous'),
('Play Control', 2, 'Next'),
('Play Control', 3, 'Play'),
('Play Control', 4, 'Pause'),
('Play Control', 5, 'Stop'),
('Volume Control', 1, 'VOL Absolute'),
('Volume Control', 2, 'Treble'),
('Volume Control', 3, 'Bass'),
('Reduce/Raise VOL', 1, 'Reduce VOL'),
('Reduce/Raise VOL', 2, 'Raise VOL'),
('Valid Invalid', 0, 'Invalid'),
('Valid Invalid', 1, 'Valid');
