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

-- Weather types: the METAR group and words for briefings, the radar echo ('R' rain, 'S' snow) and
-- its level (1 light, 2 moderate, 3 heavy), and the simulator's cloud groups per layer (0 low,
-- 1 middle, 2 high): coverage in eighths, stable and unstable cloud type, base and thickness in
-- hundreds of feet, top shape (F flat, R round, A anvil) and icing (N T L M S); the unstable
-- layers have their own coverage and base; precipitation rate (V L M H D) and type (N R S).
create table tlkpWeather (
    wxtype text primary key, wxmetar text, wxcond text, radartype text, radarlevel int,
    cldcov0 text, cldstable0 text, cldunstable0 text, cldbase0 text, cldhgt0 text, cldtop0 text, cldice0 text,
    cldcov1 text, cldcovu1 text, cldstable1 text, cldunstable1 text, cldbase1 text, cldbaseu1 text, cldhgt1 text, cldtop1 text, cldice1 text,
    cldcov2 text, cldcovu2 text, cldstable2 text, cldunstable2 text, cldbase2 text, cldbaseu2 text, cldhgt2 text, cldtop2 text, cldice2 text,
    preciprate text, preciptype text
);

insert into tlkpWeather values
    ('CLR', 'NSW', 'no significant weather', '', 0,
     '0', 'CU', 'CU', '050', '010', 'R', 'N',
     '0', '0', 'AC', 'AC', '120', '120', '010', 'F', 'N',
     '1', '1', 'CI', 'CI', '250', '250', '005', 'F', 'N', 'V', 'N'),
    ('FG', 'FG', 'fog', '', 0,
     '8', 'ST', 'ST', '000', '003', 'F', 'N',
     '2', '3', 'SC', 'CU', '040', '035', '020', 'F', 'N',
     '1', '2', 'CI', 'CS', '250', '240', '010', 'F', 'N', 'V', 'N'),
    ('WF', 'FZFG', 'freezing fog', '', 0,
     '8', 'ST', 'ST', '000', '003', 'F', 'L',
     '3', '4', 'SC', 'CU', '035', '030', '020', 'F', 'T',
     '2', '2', 'CI', 'CS', '240', '240', '010', 'F', 'N', 'V', 'N'),
    ('LR', '-RA', 'light rain', 'R', 1,
     '5', 'NS', 'CU', '030', '040', 'F', 'N',
     '4', '5', 'AS', 'CU', '080', '070', '030', 'F', 'N',
     '3', '3', 'CI', 'CS', '250', '240', '010', 'F', 'N', 'L', 'R'),
    ('MR', 'RA', 'rain', 'R', 2,
     '6', 'NS', 'CU', '025', '060', 'F', 'N',
     '6', '6', 'AS', 'CU', '070', '060', '040', 'F', 'T',
     '4', '4', 'CS', 'CS', '240', '240', '015', 'F', 'N', 'M', 'R'),
    ('HR', '+RA', 'heavy rain', 'R', 3,
     '7', 'NS', 'CB', '015', '080', 'F', 'T',
     '7', '7', 'AS', 'CB', '060', '050', '050', 'F', 'L',
     '5', '5', 'CS', 'CS', '230', '230', '020', 'F', 'N', 'H', 'R'),
    ('LS', '-SN', 'light snow', 'S', 1,
     '5', 'NS', 'CU', '030', '040', 'F', 'L',
     '4', '5', 'AS', 'CU', '080', '070', '030', 'F', 'L',
     '3', '3', 'CI', 'CS', '250', '240', '010', 'F', 'N', 'L', 'S'),
    ('MS', 'SN', 'snow', 'S', 2,
     '6', 'NS', 'CU', '020', '060', 'F', 'M',
     '6', '6', 'AS', 'CU', '070', '060', '040', 'F', 'L',
     '4', '4', 'CS', 'CS', '240', '240', '015', 'F', 'N', 'M', 'S'),
    ('HS', '+SN', 'heavy snow', 'S', 3,
     '7', 'NS', 'CB', '010', '080', 'F', 'M',
     '7', '7', 'AS', 'CB', '060', '050', '050', 'F', 'M',
     '5', '5', 'CS', 'CS', '230', '230', '020', 'F', 'N', 'H', 'S'),
    ('LST', '-TSRA', 'light thunderstorms', 'R', 1,
     '5', 'CU', 'CB', '035', '120', 'A', 'L',
     '4', '5', 'AC', 'CB', '100', '090', '040', 'F', 'T',
     '3', '4', 'CI', 'CS', '280', '270', '010', 'F', 'N', 'M', 'R'),
    ('MST', 'TSRA', 'thunderstorms', 'R', 2,
     '6', 'CB', 'CB', '030', '200', 'A', 'M',
     '5', '6', 'AC', 'CB', '090', '080', '050', 'F', 'L',
     '4', '4', 'CS', 'CS', '270', '270', '015', 'F', 'N', 'H', 'R'),
    ('HST', '+TSRA', 'heavy thunderstorms', 'R', 3,
     '7', 'CB', 'CB', '025', '300', 'A', 'M',
     '6', '7', 'AC', 'CB', '080', '070', '060', 'F', 'M',
     '5', '5', 'CS', 'CS', '260', '260', '020', 'F', 'N', 'D', 'R');

-- The weather of the theme's cell that covers a position (the cell over the airport p_icao, else
-- the nearest cell within two degrees), as the briefings read it. Visibility follows
-- globalsettings.CellVisibility; the alerts and the SIGMET appear only where the cell warrants them.
create function welleria_CellWeather(p_theme int, p_icao text, p_lat double precision, p_lont double precision)
returns table (
    year int, mo int, day int, "time" int, wndspd int, vismetar text, vismsg text,
    cldmetar text, cldmsg text, cldft text, cldbase text, wxmetar text, wxcond text,
    wxdelay text, visdelay text, turbdelay text, sheardelay text, wxsig text, press int,
    lat double precision, lont double precision
) language sql as $$
    select extract(year from now() at time zone 'utc')::int, extract(month from now() at time zone 'utc')::int,
        extract(day from now() at time zone 'utc')::int, extract(hour from now() at time zone 'utc')::int,
        c.wndspd, v.metar, replace(v.metar, 'SM', ' statute miles'),
        case when c.cldcov <= 0 then 'CLR' when c.cldcov <= 2 then 'FEW' when c.cldcov <= 4 then 'SCT' when c.cldcov <= 7 then 'BKN' else 'OVC' end,
        case when c.cldcov <= 0 then 'clear skies' when c.cldcov <= 2 then 'few clouds' when c.cldcov <= 4 then 'scattered clouds' when c.cldcov <= 7 then 'broken clouds' else 'overcast' end,
        w.cldbase0, (w.cldbase0::int * 100)::text || ' feet', w.wxmetar, w.wxcond,
        case when c.type in ('MST', 'HST') or w.radarlevel = 3 then 'delays due to ' || w.wxcond end,
        case when c.vis <= 3 then 'low visibility procedures in effect' end,
        case when c.cldturb >= 3 then (array['heavy', 'severe'])[c.cldturb - 2] || ' turbulence reported on departure and approach' end,
        case when c.cldshear >= 3 then (array['moderate', 'heavy'])[c.cldshear - 2] || ' wind shear reported on final approach' end,
        case when c.type in ('MST', 'HST') then 'Convective SIGMET, ' || w.wxcond || ' in the area'
             when c.cldturb = 4 then 'SIGMET, severe turbulence in the area'
             when c.cldshear = 4 then 'SIGMET, heavy wind shear in the area' end,
        c.press, coalesce(p_lat, c.lat), coalesce(p_lont, c.long)
    from (select * from tblThemeDetails d
          where d.themeid = p_theme and (d.icao = p_icao or (abs(d.lat - p_lat) <= 2 and abs(d.long - p_lont) <= 2))
          order by d.icao = p_icao desc nulls last, (d.lat - p_lat) ^ 2 + ((d.long - p_lont) * cos(radians(p_lat))) ^ 2
          limit 1) c
    join tlkpWeather w on w.wxtype = c.type
    cross join lateral (select (array['1/16SM', '1/4SM', '1/2SM', '3/4SM', '1SM', '3SM', '5SM', '8SM', '9SM', '20SM', '30SM'])[c.vis + 1] as metar) v
$$;

create function proc_WELLERIA_GetAirportWeather(p_theme int, p_icao text)
returns table (
    airport text, year int, mo int, day int, "time" int, wndspd int, vismetar text, vismsg text,
    cldmetar text, cldmsg text, cldft text, cldbase text, wxmetar text, wxcond text,
    wxdelay text, visdelay text, turbdelay text, sheardelay text, wxsig text, press int,
    lat double precision, lont double precision
) language sql as $$
    select coalesce(a.airportname, p_icao), w.*
    from (select p_icao as icao) i
    left join tlkpAirports a on a.icao = i.icao
    cross join lateral welleria_CellWeather(p_theme, p_icao, a.latitude, a.lontitude) w
$$;

-- The pressure comes as the METAR's Q group, since the location METAR prints it as it is.
create function proc_WELLERIA_GetLocationWeather(p_theme int, p_lat double precision, p_lont double precision)
returns table (
    year int, mo int, day int, "time" int, wndspd int, vismetar text, vismsg text,
    cldmetar text, cldmsg text, cldft text, cldbase text, wxmetar text, wxcond text,
    wxsig text, press text, lat double precision, lont double precision
) language sql as $$
    select w.year, w.mo, w.day, w."time", w.wndspd, w.vismetar, w.vismsg, w.cldmetar, w.cldmsg, w.cldft,
        w.cldbase, w.wxmetar, w.wxcond, w.wxsig, 'Q' || w.press, w.lat, w.lont
    from welleria_CellWeather(p_theme, null, p_lat, p_lont) w
$$;

create function proc_WELLERIA_GetWaypointWeather(p_theme int, p_plan int, p_waypoint text)
returns table (
    year int, mo int, day int, "time" int, wndspd int, vismetar text, vismsg text,
    cldmetar text, cldmsg text, cldft text, cldbase text, wxmetar text, wxcond text,
    wxsig text, press int, lat double precision, lont double precision
) language sql as $$
    select w.year, w.mo, w.day, w."time", w.wndspd, w.vismetar, w.vismsg, w.cldmetar, w.cldmsg, w.cldft,
        w.cldbase, w.wxmetar, w.wxcond, w.wxsig, w.press, w.lat, w.lont
    from (select * from tblFlightPlanWaypoints p where p.planid = p_plan and p.waypoint = p_waypoint order by p.waynum limit 1) p
    cross join lateral welleria_CellWeather(p_theme, null, p.lat, p.lont) w
$$;

-- The SIGMETs around an airport: the theme's cells within 150 NM with storms, severe turbulence
-- or heavy shear, nearest first, each with its distance and bearing from the airport.
create function proc_WELLERIA_GetAirportSigmets(p_theme int, p_icao text)
returns table (sig text, sigmsg text) language sql as $$
    select case when c.type in ('LST', 'MST', 'HST') then 'CONVECTIVE' when c.cldturb = 4 then 'TURBULENCE' else 'SHEAR' end,
        case when c.type in ('LST', 'MST', 'HST') then w.wxcond when c.cldturb = 4 then 'severe turbulence' else 'heavy wind shear' end
        || ' ' || round(g.nm) || ' NM '
        || (array['N', 'NNE', 'NE', 'ENE', 'E', 'ESE', 'SE', 'SSE', 'S', 'SSW', 'SW', 'WSW', 'W', 'WNW', 'NW', 'NNW'])
           [(round(degrees(atan2(d.dx, d.dy)) / 22.5)::int % 16 + 16) % 16 + 1]
        || ' of ' || a.icao
    from tlkpAirports a
    join tblThemeDetails c on c.themeid = p_theme
    join tlkpWeather w on w.wxtype = c.type
    cross join lateral (select (c.long - a.lontitude) * cos(radians(a.latitude)) as dx, c.lat - a.latitude as dy) d
    cross join lateral (select 60 * sqrt(d.dx ^ 2 + d.dy ^ 2) as nm) g
    where a.icao = p_icao and g.nm <= 150
      and (c.type in ('LST', 'MST', 'HST') or c.cldturb = 4 or c.cldshear = 4)
    order by g.nm
$$;

-- Restores: each takes one backed-up row in the order functions/backup.cs passes it and writes it
-- back, keys included; a table restored from empty numbers its new rows from 1 again, as a
-- truncated SQL Server table does.
create function proc_WELLERIA_RestoreThemeHeader(p_themeid int, p_themename text, p_profile text, p_mapsize int,
    p_departure text, p_latitude double precision, p_lontitude double precision, p_image bytea, p_glbwnddir int)
returns void language sql as $$
    insert into tblThemeHeader values (p_themeid, p_themename, p_profile, p_mapsize, p_departure, p_latitude, p_lontitude, p_image, p_glbwnddir);
    select setval(pg_get_serial_sequence('tblthemeheader', 'themeid'), (select max(themeid) from tblThemeHeader));
$$;

create function proc_WELLERIA_RestoreThemeDetails(p_themeid int, p_x int, p_y int, p_type text,
    p_lat double precision, p_long double precision, p_vis int, p_wnddir int, p_wndspd int, p_cldturb int,
    p_cldshear int, p_cldcov int, p_fog int, p_icao text, p_metar text, p_temp int, p_dew int, p_press int, p_alt int)
returns void language sql as $$
    select setval(pg_get_serial_sequence('tblthemedetails', 'recid'), 1, false) where not exists (select 1 from tblThemeDetails);
    insert into tblThemeDetails (themeid, x, y, type, lat, long, vis, wnddir, wndspd, cldturb, cldshear, cldcov, fog, icao, metar, temp, dew, press, alt)
    values (p_themeid, p_x, p_y, p_type, p_lat, p_long, p_vis, p_wnddir, p_wndspd, p_cldturb, p_cldshear, p_cldcov, p_fog, p_icao, p_metar, p_temp, p_dew, p_press, p_alt);
$$;

create function proc_WELLERIA_RestoreFlightPlans(p_planid int, p_themeid int, p_departure text, p_destination text,
    p_flighttype text, p_altitude int, p_parking text)
returns void language sql as $$
    insert into tblFlightPlan values (p_planid, p_themeid, p_departure, p_destination, p_flighttype, p_altitude, p_parking);
    select setval(pg_get_serial_sequence('tblflightplan', 'planid'), (select max(planid) from tblFlightPlan));
$$;

create function proc_WELLERIA_RestoreWaypoints(p_wayid int, p_planid int, p_waypoint text, p_waynum int,
    p_lat double precision, p_lont double precision, p_type text)
returns void language sql as $$
    insert into tblFlightPlanWaypoints values (p_wayid, p_planid, p_waypoint, p_waynum, p_lat, p_lont, p_type);
    select setval(pg_get_serial_sequence('tblflightplanwaypoints', 'wayid'), (select max(wayid) from tblFlightPlanWaypoints));
$$;

create function proc_WELLERIA_RestoreSettings(p_initial int, p_fsxfolder text, p_p3dfolder text, p_p3d2folder text,
    p_rextdfolder text, p_email text, p_profile text, p_log int, p_notify int, p_cirrus int, p_cumulus int,
    p_gustywinds int, p_stormturb int, p_hicloudturb int, p_lowcloudturb int, p_windturb int, p_upperwind int,
    p_midwind int, p_lowwind int, p_surfwind int, p_uppervis int, p_midvis int, p_lowvis int, p_unstable int,
    p_runfsx int, p_runp3d int, p_runp3d2 int, p_detailmap int, p_textres int, p_directx int, p_hdr int,
    p_radar int, p_haze int, p_p3dvis int, p_audio int, p_block int)
returns void language sql as $$
    insert into tblConfig values (p_initial, p_fsxfolder, p_p3dfolder, p_p3d2folder, p_rextdfolder, p_email, p_profile,
        p_log, p_notify, p_cirrus, p_cumulus, p_gustywinds, p_stormturb, p_hicloudturb, p_lowcloudturb, p_windturb,
        p_upperwind, p_midwind, p_lowwind, p_surfwind, p_uppervis, p_midvis, p_lowvis, p_unstable, p_runfsx, p_runp3d,
        p_runp3d2, p_detailmap, p_textres, p_directx, p_hdr, p_radar, p_haze, p_p3dvis, p_audio, p_block);
$$;

-- The table is not emptied before this restore, so an airport already there is left as it is.
create function proc_WELLERIA_RestoreCustomAirports(p_airportname text, p_city text, p_latitude double precision,
    p_lontitude double precision, p_alt int, p_icao text)
returns void language sql as $$
    insert into tlkpAirports values (p_icao, p_airportname, p_city, p_latitude, p_lontitude, p_alt, 'C')
    on conflict (icao) do nothing;
$$;

-- A waypoint of the user's own ('C', named WPnn) at a position, placed just before the arrival so
-- that the departure stays first and the arrival last; the arrival also takes a new wayid, since
-- the plan's export lists the waypoints in wayid order.
create function proc_WELLERIA_AddCustomFlightPlanWaypoint(p_plan int, p_lat double precision, p_lont double precision)
returns void language plpgsql as $$
declare
    v_waynum int;
    v_name text;
begin
    select 'WP' || lpad((coalesce(max(substring(waypoint from 3)::int), 0) + 1)::text, 2, '0') into v_name
    from tblFlightPlanWaypoints where planid = p_plan and waypoint ~ '^WP[0-9]+$';
    select coalesce(min(waynum) filter (where type = 'A'), max(waynum) + 1, 1) into v_waynum
    from tblFlightPlanWaypoints where planid = p_plan;
    update tblFlightPlanWaypoints set waynum = waynum + 1 where planid = p_plan and waynum >= v_waynum;
    insert into tblFlightPlanWaypoints (planid, waypoint, waynum, lat, lont, type) values (p_plan, v_name, v_waynum, p_lat, p_lont, 'C');
    update tblFlightPlanWaypoints set wayid = nextval(pg_get_serial_sequence('tblflightplanwaypoints', 'wayid'))
    where planid = p_plan and type = 'A';
end
$$;

-- Removes a waypoint of the user's own and numbers the rest 1, 2, 3... in their order.
create function proc_WELLERIA_DeleteCustomFlightPlanWaypoint(p_plan int, p_waypoint text)
returns void language sql as $$
    delete from tblFlightPlanWaypoints where planid = p_plan and waypoint = p_waypoint and type = 'C';
    update tblFlightPlanWaypoints w set waynum = n.num
    from (select wayid, row_number() over (order by waynum) as num from tblFlightPlanWaypoints where planid = p_plan) n
    where w.wayid = n.wayid;
$$;

-- Texture themes. tblCurrentTheme's column for each category name the program uses.
create function welleria_ThemeColumn(p_category text) returns text language sql immutable as $$
    select case p_category
        when 'jetway' then 'airportjetwaymarks' when 'halo' then 'airportlighting' when 'parking' then 'airportparkingmarks'
        when 'signs' then 'airportsignage' when 'refraction' then 'airportsurfacereflect' when 'terrain' then 'airportterrain'
        when 'cirrus' then 'cloudcirrus' when 'cumulus' then 'cloudcumulus' when 'lightning' then 'cloudlightning'
        when 'runwayasphalt' then 'runwayasphalt' when 'runwayconcrete' then 'runwayconcrete' when 'runwaydetail' then 'runwaydetail'
        when 'runwaymarks' then 'runwaymarks' when 'skydawn' then 'skydawn' when 'skyday' then 'skyday' when 'skydusk' then 'skydusk'
        when 'precip' then 'soundprecip' when 'thunder' then 'soundthunder' when 'wind' then 'soundwind' when 'sun' then 'sun'
        when 'taxiasphalt' then 'taxiwayasphalt' when 'taxiconcrete' then 'taxiwayconcrete' when 'taxidetails' then 'taxiwaydetail'
        when 'taximarks' then 'taxiwaymarks' when 'water' then 'water' when 'wave' then 'wave' end
$$;

-- Every pick of the current theme back to its default.
create function proc_REXTEXTURE_ResetToTheme() returns void language plpgsql as $$
begin
    execute (select 'update tblCurrentTheme set ' || string_agg(quote_ident(column_name) || ' = default', ', ')
             from information_schema.columns where table_name = 'tblcurrenttheme' and column_name <> 'themeid');
end
$$;

create function proc_REXTEXTURE_AddToTheme(p_theme int, p_category text, p_number text) returns void language plpgsql as $$
begin
    if welleria_ThemeColumn(p_category) is null then
        raise exception 'no texture category %', p_category;
    end if;
    execute format('update tblCurrentTheme set %I = $1 where themeid = $2', welleria_ThemeColumn(p_category)) using p_number, p_theme;
end
$$;

-- The texture weather of a theme, as textures.generateWeatherTheme takes it: 4 storms, 3 rain or
-- snow, else by the cells' mean cover in eighths: 5 (an air mass, 6 or more), 2 partly cloudy
-- (3 or more), 1 fair.
create function proc_WELLERIA_CreateTextureWeather(p_theme int) returns table (wxtype text) language sql as $$
    select case when bool_or(c.type in ('LST', 'MST', 'HST')) then '4'
                when bool_or(w.radarlevel > 0) then '3'
                when avg(c.cldcov) >= 6 then '5'
                when avg(c.cldcov) >= 3 then '2'
                else '1' end
    from tblThemeDetails c left join tlkpWeather w on w.wxtype = c.type
    where c.themeid = p_theme
$$;

-- Where each category's files lie in the texture library (rexfolder, below which come the pick's
-- number and the texture folders) and where they go in the simulator's folder (folder).
insert into tlkpFileStructures values
    ('jetway', 'jetway_marks.bmp', 'Airport\Jetway', '\Scenery\World\Texture'),
    ('halo', 'halo.bmp', 'Airport\Lighting', '\Effects\Texture'),
    ('parking', 'parking_marks.bmp', 'Airport\Parking', '\Scenery\World\Texture'),
    ('signs', 'signs.bmp', 'Airport\Signage', '\Scenery\World\Texture'),
    ('refraction', 'surface_reflect.bmp', 'Airport\Surface', '\Texture'),
    ('terrain', 'terrain_detail.bmp', 'Airport\Terrain', '\Texture'),
    ('cirrus', 'cirrus1.bmp', 'Clouds\Cirrus', '\Texture'),
    ('cumulus', 'cumulus1.bmp', 'Clouds\Cumulus', '\Texture'),
    ('lightning', 'lightning.bmp', 'Clouds\Lightning', '\Texture'),
    ('runwayasphalt', 'runway_asphalt.bmp', 'Runways\Asphalt', '\Scenery\World\Texture'),
    ('runwayconcrete', 'runway_concrete.bmp', 'Runways\Concrete', '\Scenery\World\Texture'),
    ('runwaydetail', 'runway_detail.bmp', 'Runways\Detail', '\Scenery\World\Texture'),
    ('runwaymarks', 'runway_marks.bmp', 'Runways\Marks', '\Scenery\World\Texture'),
    ('skydawn', 'sky_dawn.bmp', 'Skies\Dawn', '\Texture'),
    ('skyday', 'sky_day.bmp', 'Skies\Day', '\Texture'),
    ('skydusk', 'sky_dusk.bmp', 'Skies\Dusk', '\Texture'),
    ('precip', 'rain.wav', 'Sounds\Precipitation', '\Sound'),
    ('thunder', 'thunder.wav', 'Sounds\Thunder', '\Sound'),
    ('wind', 'wind.wav', 'Sounds\Wind', '\Sound'),
    ('sun', 'sun.bmp', 'Sun', '\Texture'),
    ('sun', 'sunglow2.bmp', 'Sun', '\Texture'),
    ('sun', 'suneffect.cfg', 'Sun', '\Texture'),
    ('taxiasphalt', 'taxiway_asphalt.bmp', 'Taxiways\Asphalt', '\Scenery\World\Texture'),
    ('taxiconcrete', 'taxiway_concrete.bmp', 'Taxiways\Concrete', '\Scenery\World\Texture'),
    ('taxidetails', 'taxiway_detail.bmp', 'Taxiways\Detail', '\Scenery\World\Texture'),
    ('taximarks', 'taxiway_marks.bmp', 'Taxiways\Marks', '\Scenery\World\Texture'),
    ('water', 'water.bmp', 'Water', '\Texture'),
    ('wave', 'waves.bmp', 'Waves', '\Texture');

-- The theme's rain, storm ('R') and snow ('S') cells of one radar level (1 light, 2 moderate,
-- 3 heavy) within the widest map's reach of its centre.
create function proc_WELLERIA_GetFullRadarLevel(p_theme int, p_level int, p_lat double precision, p_lont double precision)
returns table (lat double precision, long double precision, type text) language sql as $$
    select c.lat, c.long, w.radartype
    from tblThemeDetails c join tlkpWeather w on w.wxtype = c.type
    where c.themeid = p_theme and w.radarlevel = p_level
      and abs(c.lat - p_lat) <= 25 and abs(c.long - p_lont) <= 40
    order by c.recid
$$;
