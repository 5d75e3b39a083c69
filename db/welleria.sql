-- welleria's database, in PostgreSQL's dialect: every table the program names, the lookup rows
-- its jobs need, and its procedures as functions taking their arguments in the callers' order.
-- Flags are ints (1/0), as SQL Server bits would be.

create table tblConfig (
    initial int, fsxfolder text, p3dfolder text, p3d2folder text, rextdfolder text,
    email text, profile text, log int, notify int, cirrus int, cumulus int, gustywinds int,
    stormturb int, hicloudturb int, lowcloudturb int, windturb int, upperwind int, midwind int,
    lowwind int, surfwind int, uppervis int, midvis int, lowvis int, unstable int, runfsx int,
    runp3d int, runp3d2 int, detailmap int, textres int, directx int, hdr int, radar int,
    haze int, p3dvis int, audio int, block int
);

create table tblThemeHeader (
    themeid serial primary key, themename text, profile text, mapsize int, departure text,
    latitude double precision, lontitude double precision, image bytea, glbwnddir int
);

-- One weather cell of a theme's grid: its centre, weather type (tlkpWeather.wxtype), the index
-- of its visibility (globalsettings.CellVisibility), wind, turbulence and shear grades (0-4),
-- cloud cover in eighths, and the airport it lies over.
create table tblThemeDetails (
    recid serial primary key, themeid int, x int, y int, type text,
    lat double precision, long double precision, vis int, wnddir int, wndspd int,
    cldturb int, cldshear int, cldcov int, fog int, icao text, metar text,
    temp int, dew int, press int, alt int
);

create table tblFlightPlan (
    planid serial primary key, themeid int, departure text, destination text,
    flighttype text, altitude int, parking text
);

-- type: 'D' departure, 'A' arrival, 'C' a waypoint of the user's own.
create table tblFlightPlanWaypoints (
    wayid serial primary key, planid int, waypoint text, waynum int,
    lat double precision, lont double precision, type text
);

-- version: 'A' an actual airport, 'C' one of the user's own.
create table tlkpAirports (
    icao text primary key, airportname text, city text,
    latitude double precision, lontitude double precision, alt int, version text
);

create table tlkpFileStructures (
    filekey text, filename text, rexfolder text, folder text
);

create table tblCurrentTheme (
    themeid int primary key,
    airportjetwaymarks text default '01', airportlighting text default '01',
    airportparkingmarks text default '01', airportsignage text default '01',
    airportsurfacereflect text default '01', airportterrain text default '01',
    cloudcirrus text default '01', cloudcumulus text default '01', cloudlightning text default '01',
    runwayasphalt text default '01', runwayconcrete text default '01', runwaydetail text default '01',
    runwaymarks text default '01', skydawn text default '01', skyday text default '01',
    skydusk text default '01', soundprecip text default '01', soundthunder text default '01',
    soundwind text default '01', sun text default '01', taxiwayasphalt text default '01',
    taxiwayconcrete text default '01', taxiwaydetail text default '01', taxiwaymarks text default '01',
    water text default '01', wave text default '01'
);

insert into tblConfig values (
    0, '', '', '', '', '', '', 1, 1, 4, 4, 0,
    2, 1, 1, 1, 0, 0,
    0, 0, 0, 0, 0, 0, 1,
    0, 0, 1, 2, 1, 0, 1,
    1, 0, 1, 0
);

insert into tblCurrentTheme (themeid) values (1);

insert into tlkpAirports values
    ('KSEA', 'Seattle-Tacoma International', 'Seattle', 47.4490, -122.3093, 433, 'A'),
    ('KPDX', 'Portland International', 'Portland', 45.5887, -122.5975, 31, 'A'),
    ('KSFO', 'San Francisco International', 'San Francisco', 37.6190, -122.3748, 13, 'A'),
    ('KLAX', 'Los Angeles International', 'Los Angeles', 33.9425, -118.4081, 125, 'A'),
    ('KJFK', 'John F. Kennedy International', 'New York', 40.6398, -73.7789, 13, 'A'),
    ('EGLL', 'London Heathrow', 'London', 51.4706, -0.4619, 83, 'A'),
    ('PHNL', 'Daniel K. Inouye International', 'Honolulu', 21.3187, -157.9225, 13, 'A'),
    ('RJTT', 'Tokyo Haneda', 'Tokyo', 35.5523, 139.7800, 35, 'A');
