/*
 * Builds a fixed table of industry classification entries and returns it as a string array. A
 * single public method on this partial class fills an ArrayList with 325 literal strings. Each
 * string is a six-digit code in the NAICS pattern, one space, and a description. The strings are
 * then copied into an array sized to the list. Nothing is read from disk, the machine or the user,
 * and no field or other state is shared, so the method can be called at any time and in any order.
 */
using System;
using System.IO;
using System.Management;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace syveza
{
	public partial class Classpueblos_crimypat
	{
		/// <summary>
		/// Builds everything from scratch and returns a new array on each call, so a caller may
		/// reorder, filter or overwrite its copy without changing what later calls return. The cost
		/// is recreating all 325 entries every time, so a caller that needs the table repeatedly
		/// can keep the result. The array is never null or empty: its length is the list count,
		/// 325, element 0 is the 110000 agriculture heading and the last element is the 999999
		/// entry.
		/// </summary>
		public string[] NAICSdesc()
		{
			// The non-generic ArrayList stores entries as object, and every one added below is a
			// string literal. That is what lets the final copy into a string array succeed. Adding
			// a non-string here would still compile, but the copy would then throw an
			// InvalidCastException at runtime.
			System.Collections.ArrayList NAICSlist = new System.Collections.ArrayList();


			// Every entry keeps the layout code, one space, description, so it can be split by
			// position. For "110000 Agriculture Forestry Fishing and Hunting", Substring(0, 6)
			// gives "110000" and Substring(7) gives the description. Codes ending in zeros act as
			// broad headings, and the entries after them narrow the same leading digits, as 111100
			// through 111900 follow 110000.
			NAICSlist.Add("110000 Agriculture Forestry Fishing and Hunting");
			NAICSlist.Add("111100 Oilseed and Grain Farming");
			NAICSlist.Add("111200 Vegetable and Melon Farming");
			NAICSlist.Add("111300 Fruit and Tree Nut Farming");
			NAICSlist.Add("111400 Greenhouse Nursery and Floriculture Production");
			NAICSlist.Add("111900 Other Crop Farming");
			NAICSlist.Add("112000 Animal Production");
			NAICSlist.Add("112100 Cattle Ranching and Farming");
			NAICSlist.Add("112120 Dairy Cattle and Milk Production");
			NAICSlist.Add("112210 Hog and Pig Farming");
			NAICSlist.Add("112300 Poultry and Egg Production");
			NAICSlist.Add("112400 Sheep and Goat Farming");
			NAICSlist.Add("112500 Animal Aquaculture");
			NAICSlist.Add("113000 Forestry and Logging");
			NAICSlist.Add("114000 Fishing Hunting and Trapping");
			NAICSlist.Add("115000 Support Activities for Agriculture and Forestry");
			NAICSlist.Add("115110 Support Activities for Crop Production");
			NAICSlist.Add("115210 Support Activities for Animal Production");
			NAICSlist.Add("115310 Support Activities for Forestry");
			// The codes jump from the 115 range straight to 212110, so a search by code for any
			// value in that gap finds no match in this array.
			NAICSlist.Add("212110 Coal Mining");
			NAICSlist.Add("212200 Metal Ore Mining");
			NAICSlist.Add("212300 Nonmetallic Mineral Mining and Quarrying");
			NAICSlist.Add("212310 Stone Mining and Quarrying");
			NAICSlist.Add("212390 Other Nonmetallic Mineral Mining and Quarrying");
			NAICSlist.Add("213110 Support Activities for Mining");
			NAICSlist.Add("221000 Utilities");
			NAICSlist.Add("221100 Electric Power Generation Transmission and Distribution");
			NAICSlist.Add("221300 Water Sewage and Other Systems");
			// Construction uses the 23 prefix. From here on, descriptions are not all in English:
			// 234000 through 235900 are partly or wholly Spanish. Any matching or sorting on
			// description text therefore cannot assume one language.
			NAICSlist.Add("233000 Construction");
			NAICSlist.Add("234000 Construction Pesada");
			NAICSlist.Add("235000 contratista de intercambio pesado");
			NAICSlist.Add("235900 ortos contratistas ");
			// Manufacturing runs from here to 339110 across the 31, 32 and 33 prefixes. At 79
			// entries it is the longest block in the table.
			NAICSlist.Add("311000 Food Manufacturing");
			NAICSlist.Add("311200 Grain and Oilseed Milling");
			NAICSlist.Add("311300 Sugar and Confectionery Product Manufacturing");
			NAICSlist.Add("311400 Fruit and Vegetable Preserving and Specialty Food Manufacturing");
			NAICSlist.Add("311500 Dairy Product Manufacturing");
			NAICSlist.Add("311610 Animal Slaughtering and Processing");
			NAICSlist.Add("311710 Seafood Product Preparation and Packaging");
			NAICSlist.Add("311800 Bakeries and Tortilla Manufacturing");
			NAICSlist.Add("312100 Beverage Manufacturing");
			NAICSlist.Add("312110 Soft Drink and Ice Manufacturing");
			NAICSlist.Add("312120 Breweries");
			NAICSlist.Add("312130 Wineries");
			NAICSlist.Add("312140 Distilleries");
			NAICSlist.Add("313000 Textile Mills");
			NAICSlist.Add("314000 Textile Product Mills");
			NAICSlist.Add("315000 Apparel Manufacturing");
			NAICSlist.Add("316000 Leather and Allied Product Manufacturing");
			NAICSlist.Add("316210 Footwear Manufacturing");
			NAICSlist.Add("321000 Wood Product Manufacturing");
			NAICSlist.Add("322000 Paper Manufacturing");
			NAICSlist.Add("322200 Converted Paper Product Manufacturing");
			NAICSlist.Add("323100 Printing and Related Support Activities");
			NAICSlist.Add("323117 Books Printing");
			NAICSlist.Add("323119 Other Commercial Printing");
			NAICSlist.Add("324000 Petroleum and Coal Products Manufacturing");
			NAICSlist.Add("324110 Petroleum Refineries");
			NAICSlist.Add("324120 Asphalt Paving Roofing and Saturated Materials Manufacturing");
			NAICSlist.Add("325000 Chemical Manufacturing");
			NAICSlist.Add("325200 Resin Synthetic Rubber and Artificial Synthetic Fibers and Filaments Manufacturing");
			NAICSlist.Add("325300 Pesticide Fertilizer and Other Agricultural Chemical Manufacturing");
			NAICSlist.Add("325410 Pharmaceutical and Medicine Manufacturing");
			NAICSlist.Add("325500 Paint Coating and Adhesive Manufacturing");
			NAICSlist.Add("325600 Soap Cleaning Compound and Toilet Preparation Manufacturing");
			NAICSlist.Add("326000 Plastics and Rubber Products Manufacturing");
			NAICSlist.Add("327000 Nonmetallic Mineral Product Manufacturing");
			NAICSlist.Add("327100 Clay Product and Refractory Manufacturing");
			NAICSlist.Add("327210 Glass and Glass Product Manufacturing");
			NAICSlist.Add("327300 Cement and Concrete Product Manufacturing");
			NAICSlist.Add("327400 Lime and Gypsum Product Manufacturing");
			NAICSlist.Add("331000 Primary Metal Manufacturing");
			NAICSlist.Add("331110 Iron and Steel Mills and Ferroalloy Manufacturing");
			NAICSlist.Add("331310 Alumina and Aluminum Production and Processing");
			NAICSlist.Add("331400 Nonferrous Metal (except Aluminum) Production and Processing");
			NAICSlist.Add("331510 Ferrous Metal Foundries");
			NAICSlist.Add("332000 Fabricated Metal Product Manufacturing");
			NAICSlist.Add("332110 Forging and Stamping");
			NAICSlist.Add("332210 Cutlery and Handtool Manufacturing");
			NAICSlist.Add("332300 Architectural and Structural Metals Manufacturing");
			NAICSlist.Add("332400 Boiler Tank and Shipping Container Manufacturing");
			NAICSlist.Add("332510 Hardware Manufacturing");
			NAICSlist.Add("332610 Spring and Wire Product Manufacturing");
			// Descriptions can hold semicolons, parentheses and hyphens, as this one does.
			// Splitting an entry on anything other than the first space, for example on ';', would
			// cut this description into pieces.
			NAICSlist.Add("332700 Machine Shops; Turned Product; and Screw Nut and Bolt Manufacturing");
			NAICSlist.Add("332810 Coating Engraving Heat Treating and Allied Activities");
			NAICSlist.Add("333000 Machinery Manufacturing");
			NAICSlist.Add("333100 Agriculture Construction and Mining Machinery Manufacturing");
			NAICSlist.Add("333200 Industrial Machinery Manufacturing");
			NAICSlist.Add("333310 Commercial and Service Industry Machinery Manufacturing");
			NAICSlist.Add("333410 Ventilation Heating Air-Conditioning and Commercial Refrigeration Equipment Manufacturing");
			NAICSlist.Add("333510 Metalworking Machinery Manufacturing");
			NAICSlist.Add("333610 Engine Turbine and Power Transmission Equipment Manufacturing");
			NAICSlist.Add("334000 Computer and Electronic Product Manufacturing");
			NAICSlist.Add("334200 Communications Equipment Manufacturing");
			NAICSlist.Add("334310 Audio and Video Equipment Manufacturing");
			NAICSlist.Add("334410 Semiconductor and Other Electronic Component Manufacturing");
			NAICSlist.Add("334500 Navigational Measuring Electromedical and Control Instruments Manufacturing");
			NAICSlist.Add("334610 Manufacturing and Reproducing Magnetic and Optical Media");
			NAICSlist.Add("335000 Electrical Equipment Appliance and Component Manufacturing");
			NAICSlist.Add("335100 Electric Lighting Equipment Manufacturing");
			NAICSlist.Add("335200 Household Appliance Manufacturing");
			NAICSlist.Add("335310 Electrical Equipment Manufacturing");
			NAICSlist.Add("336000 Transportation Equipment Manufacturing");
			NAICSlist.Add("336110 Automobile and Light Duty Motor Vehicle Manufacturing");
			NAICSlist.Add("336210 Motor Vehicle Body and Trailer Manufacturing");
			NAICSlist.Add("336300 Motor Vehicle Parts Manufacturing");
			NAICSlist.Add("336410 Aerospace Product and Parts Manufacturing");
			NAICSlist.Add("336610 Ship and Boat Building");
			NAICSlist.Add("337000 Furniture and Related Product Manufacturing");
			NAICSlist.Add("339000 Miscellaneous Manufacturing");
			NAICSlist.Add("339110 Medical Equipment and Supplies Manufacturing");
			// Wholesale entries, 421000 through 422950, are all in Spanish. 421000 heads the
			// durable-goods group and 422000 heads the non-durable group. Several contain commas
			// and accented letters, so writing the table as plain comma-separated text needs
			// quoting, and reading it back needs an encoding that keeps the accents.
			NAICSlist.Add("421000 Comercio al por mayor, bienes duraderos");
			NAICSlist.Add("421100 Mayoristas de vehículos de motor y partes");
			NAICSlist.Add("421200 Mayoristas de muebles y mobiliario para el hogar");
			NAICSlist.Add("421300 Mayoristas de tablas y otros materiales de construcción");
			NAICSlist.Add("421400 Mayoristas de equipos y suministros profesionales y comerciales");
			NAICSlist.Add("421500 Mayoristas de metales y minerales");
			NAICSlist.Add("421600 Mayoristas de bienes eléctricos");
			NAICSlist.Add("421700 Mayoristas de ferretería, y equipos y suministros de plomería y");
			NAICSlist.Add("421800 Mayoristas de maquinaria y equipos");
			NAICSlist.Add("421910 Mayoristas de bienes y suministros deportivos y recreacionales");
			NAICSlist.Add("421920 Mayoristas de bienes y suministros de juguetería y hobbies");
			NAICSlist.Add("421930 Mayoristas de materiales reciclables");
			NAICSlist.Add("421940 Mayoristas de joyería, relojes, piedras y metales preciosos");
			NAICSlist.Add("422000 Comercio al por mayor de bienes no duraderos");
			NAICSlist.Add("422100 Mayoristas de papel y productos de papel");
			NAICSlist.Add("422210 Mayoristas de medicinas, drogas y artículos diversos");
			NAICSlist.Add("422300 Mayoristas de ropa y otros bienes");
			NAICSlist.Add("422400 Mayoristas de comestibles y productos relacionados");
			NAICSlist.Add("422600 Mayoristas de químicos y productos aliados");
			NAICSlist.Add("422700 Mayoristas de petróleo y productos del petróleo");
			NAICSlist.Add("422800 Mayoristas de licores");
			NAICSlist.Add("422910 Mayoristas de suministros para granjas");
			NAICSlist.Add("422920 Mayoristas de libros, revistas y periódicos");
			NAICSlist.Add("422930 Mayoristas de flores, surtidos de viveros y suministros para floristerías");
			NAICSlist.Add("422940 Mayoristas de tabaco y productos de tabaco");
			NAICSlist.Add("422950 Mayoristas de pinturas, barniz y suministros");
			// Retail spans the 44 and 45 prefixes, from here through 454312. Most entries are in
			// English, but 448210, 451120 and 454000 are in Spanish.
			NAICSlist.Add("441000 Motor Vehicle and Parts Dealers");
			NAICSlist.Add("441221 Motorcycle Dealers");
			NAICSlist.Add("441222 Boat Dealers");
			NAICSlist.Add("441300 Automotive Parts Accessories and Tire Stores");
			NAICSlist.Add("442000 Furniture and Home Furnishings Stores");
			NAICSlist.Add("442291 Window Treatment Stores");
			NAICSlist.Add("443000 Electronics and Appliance Stores");
			NAICSlist.Add("443120 Computer and Software Stores");
			NAICSlist.Add("443130 Camera and Photographic Supplies Stores");
			NAICSlist.Add("444100 Building Material and Supplies Dealers");
			NAICSlist.Add("444110 Home Centers");
			NAICSlist.Add("444120 Paint and Wallpaper Stores");
			NAICSlist.Add("444130 Hardware Stores");
			NAICSlist.Add("445000 Food and Beverage Stores");
			NAICSlist.Add("445100 Grocery Stores");
			NAICSlist.Add("445110 Supermarkets and Other Grocery (except Convenience) Stores");
			NAICSlist.Add("445120 Convenience Stores");
			NAICSlist.Add("445210 Meat Markets");
			NAICSlist.Add("445220 Fish and Seafood Markets");
			NAICSlist.Add("445230 Fruit and Vegetable Markets");
			NAICSlist.Add("445291 Baked Goods Stores");
			NAICSlist.Add("445292 Confectionery and Nut Stores");
			NAICSlist.Add("445310 Beer Wine and Liquor Stores");
			NAICSlist.Add("446000 Health and Personal Care Stores");
			NAICSlist.Add("446110 Pharmacies and Drug Stores");
			NAICSlist.Add("446120 Cosmetics Beauty Supplies and Perfume Stores");
			NAICSlist.Add("446130 Optical Goods Stores");
			NAICSlist.Add("447100 Gasoline Stations");
			NAICSlist.Add("448000 Clothing and Clothing Accessories Stores");
			NAICSlist.Add("448210 Tiendas de calzado");
			NAICSlist.Add("448310 Jewelry Stores");
			NAICSlist.Add("448320 Luggage and Leather Goods Stores");
			NAICSlist.Add("451000 Sporting Goods Hobby Book and Music Stores");
			NAICSlist.Add("451120 Jugueterías");
			NAICSlist.Add("451130 Sewing Needlework and Piece Goods Stores");
			NAICSlist.Add("451212 News Dealers and Newsstands");
			NAICSlist.Add("452000 General Merchandise Stores");
			NAICSlist.Add("452110 Department Stores");
			NAICSlist.Add("453110 Florists");
			NAICSlist.Add("453220 Gift Novelty and Souvenir Stores");
			NAICSlist.Add("453310 Used Merchandise Stores");
			NAICSlist.Add("453910 Pet and Pet Supplies Stores");
			NAICSlist.Add("453920 Art Dealers");
			NAICSlist.Add("454000 Ventas al detal de negocios ambulantes");
			NAICSlist.Add("454210 Vending Machine Operators");
			NAICSlist.Add("454312 Liquefied Petroleum Gas (Bottled Gas) Dealers");
			// Transportation and warehousing use the 48 and 49 prefixes and end at 493000.
			NAICSlist.Add("481000 Air Transportation");
			NAICSlist.Add("483000 Water Transportation");
			NAICSlist.Add("484000 Truck Transportation");
			NAICSlist.Add("485000 Transit and Ground Passenger Transportation");
			NAICSlist.Add("485110 Urban Transit Systems");
			NAICSlist.Add("485310 Taxi Service");
			NAICSlist.Add("485320 Limousine Service");
			NAICSlist.Add("485410 School and Employee Bus Transportation");
			NAICSlist.Add("485510 Charter Bus Industry");
			NAICSlist.Add("487000 Scenic and Sightseeing Transportation");
			NAICSlist.Add("488000 Support Activities for Transportation");
			NAICSlist.Add("488410 Motor Vehicle Towing");
			NAICSlist.Add("492000 Couriers and Messengers");
			NAICSlist.Add("493000 Warehousing and Storage");
			// The 51 information block starts in English and switches to Spanish from 513000
			// through 514000.
			NAICSlist.Add("511100 Newspaper Periodical Book and Directory Publishers");
			NAICSlist.Add("512000 Motion Picture and Sound Recording Industries");
			NAICSlist.Add("513000 Difusión y telecomunicaciones");
			NAICSlist.Add("513100 Radio y teledifusión");
			NAICSlist.Add("513300 Telecomunicaciones incluye localizadores, celulares, satélite y otras");
			NAICSlist.Add("514000 Servicios de información y procesamiento de datos");
			// This description embeds a section reference containing digits and parentheses.
			// Parsing that looks for digits anywhere in an entry, rather than only in the first
			// six characters, would pick up more than the code here.
			NAICSlist.Add("522110 Instituciones financieras, según definidas en la Sección 1024(f)(4) delCódigo");
			NAICSlist.Add("524000 Servicios y comisiones de seguro");
			// These two Spanish real estate entries are added before 531110, so this stretch is
			// not in ascending code order: the array runs 531210, 531320, 531110. Code that
			// binary-searches the array or assumes sorted order must sort a copy first. Sorting
			// the strings orders them by code because every code is six digits long and starts the
			// string.
			NAICSlist.Add("531210 Corredores, vendedores y empresas de bienes raíces");
			NAICSlist.Add("531320 Evaluadores profesionales de bienes raíces");
			NAICSlist.Add("531110 Lessors of Residential Buildings and Dwellings");
			NAICSlist.Add("531120 Lessors of Nonresidential Buildings (except Miniwarehouses)");
			NAICSlist.Add("531130 Lessors of Miniwarehouses and Self-Storage Units");
			NAICSlist.Add("531190 Lessors of Other Real Estate Property");
			NAICSlist.Add("531310 Real Estate Property Managers");
			NAICSlist.Add("532000 Rental and Leasing Services");
			NAICSlist.Add("532100 Automotive Equipment Rental and Leasing");
			NAICSlist.Add("532210 Consumer Electronics and Appliances Rental");
			NAICSlist.Add("532220 Formal Wear and Costume Rental");
			NAICSlist.Add("532230 Video Tape and Disc Rental");
			NAICSlist.Add("532290 Other Consumer Goods Rental");
			NAICSlist.Add("532291 Home Health Equipment Rental");
			NAICSlist.Add("532310 General Rental Centers");
			NAICSlist.Add("532400 Commercial and Industrial Machinery and Equipment Rental and Leasing");
			NAICSlist.Add("532420 Office Machinery and Equipment Rental and Leasing");
			NAICSlist.Add("541100 Servicios legales");
			NAICSlist.Add("541211 Contadores Públicos Autorizados");
			// The same inversion appears here, where 541211 is added ahead of its 541200 heading.
			// It appears again a few entries later, where 541360 and 541370 come before 541350.
			NAICSlist.Add("541200 Accounting Tax Preparation Bookkeeping and Payroll Services");
			NAICSlist.Add("541213 Tax Preparation Services");
			NAICSlist.Add("541214 Payroll Services");
			NAICSlist.Add("541219 Other Accounting Services");
			NAICSlist.Add("541310 Arquitectos");
			NAICSlist.Add("541320 Arquitectos paisajistas");
			NAICSlist.Add("541330 Ingenieros");
			NAICSlist.Add("541340 Delineantes profesionales");
			NAICSlist.Add("541360 Geólogos");
			NAICSlist.Add("541370 Agrimensores");
			// 541350 sits after 541370 in index order, so two neighbouring array elements can be
			// far apart or reversed in code value.
			NAICSlist.Add("541350 Building Inspection Services");
			NAICSlist.Add("541380 Testing Laboratories");
			NAICSlist.Add("541400 Specialized Design Services");
			NAICSlist.Add("541500 Computer Systems Design and Related Services");
			NAICSlist.Add("541511 Custom Computer Programming Services");
			NAICSlist.Add("541513 Computer Facilities Management Services");
			NAICSlist.Add("541600 Management Scientific and Technical Consulting Services");
			NAICSlist.Add("541610 Management Consulting Services");
			NAICSlist.Add("541690 Agrónomos");
			NAICSlist.Add("541700 Scientific Research and Development Services");
			NAICSlist.Add("541800 Advertising and Related Services");
			NAICSlist.Add("541860 Direct Mail Advertising");
			NAICSlist.Add("541910 Marketing Research and Public Opinion Polling");
			NAICSlist.Add("541920 Photographic Services");
			NAICSlist.Add("541930 Translation and Interpretation Services");
			NAICSlist.Add("541940 Veterinary Services");
			// Management and administrative support use the 55 and 56 prefixes. The 56 group runs
			// through 562000 for waste management.
			NAICSlist.Add("551000 Management of Companies and Enterprises");
			NAICSlist.Add("561000 Administrative and Support Services");
			NAICSlist.Add("561300 Employment Services");
			NAICSlist.Add("561410 Document Preparation Services");
			NAICSlist.Add("561420 Telephone Call Centers");
			NAICSlist.Add("561430 Business Service Centers");
			NAICSlist.Add("561440 Collection Agencies");
			NAICSlist.Add("561500 Travel Arrangement and Reservation Services");
			NAICSlist.Add("561520 Tour Operators");
			NAICSlist.Add("561600 Investigation and Security Services");
			NAICSlist.Add("561700 Services to Buildings and Dwellings");
			NAICSlist.Add("561710 Exterminating and Pest Control Services");
			NAICSlist.Add("561720 Janitorial Services");
			NAICSlist.Add("561730 Landscaping Services");
			NAICSlist.Add("561740 Carpet and Upholstery Cleaning Services");
			NAICSlist.Add("562000 Waste Management and Remediation Services");
			// 611000 is the only entry with the 61 education prefix, and the double space inside
			// its description is kept as written. Only the code is followed by exactly one space.
			NAICSlist.Add("611000 Servicios  educativos");
			// The health block starts out of order: 621110, 621510 and 622000 are added before
			// 621310. The English 621xxx entries follow those three, so codes with the 62 prefix
			// are not contiguous in ascending order.
			NAICSlist.Add("621110 Doctores");
			NAICSlist.Add("621510 Laboratorios médicos y de  diagnóstico");
			NAICSlist.Add("622000 Hospitales o facilidades que provean servicios médico hospitalarios");
			NAICSlist.Add("621310 offices of Chiropractors");
			NAICSlist.Add("621330 offices of Mental Health Practitioners (except Physicians)");
			NAICSlist.Add("621340 Offices of Physical Occupational and Speech Therapists and Audiologists");
			NAICSlist.Add("621391 Offices of Podiatrists");
			NAICSlist.Add("621400 Outpatient Care Centers");
			NAICSlist.Add("621410 Family Planning Centers");
			NAICSlist.Add("621420 Outpatient Mental Health and Substance Abuse Centers");
			NAICSlist.Add("621610 Home Health Care Services");
			NAICSlist.Add("621910 Ambulance Services");
			NAICSlist.Add("623000 Nursing and Residential Care Facilities");
			NAICSlist.Add("624000 Social Assistance");
			NAICSlist.Add("624100 Individual and Family Services");
			NAICSlist.Add("624310 Vocational Rehabilitation Services");
			NAICSlist.Add("624410 Child Day Care Services");
			// Arts, entertainment and recreation use the 71 prefix. Entries mix English
			// performing-arts lines with Spanish museum and amusement lines from 712100 to 713100.
			NAICSlist.Add("711000 Performing Arts Spectator Sports and Related Industries");
			NAICSlist.Add("711110 Theater Companies and Dinner Theaters");
			NAICSlist.Add("711120 Dance Companies");
			NAICSlist.Add("711130 Musical Groups and Artists");
			NAICSlist.Add("711210 Spectator Sports");
			NAICSlist.Add("711300 Promoters of Performing Arts Sports and Similar Events");
			NAICSlist.Add("711410 Agents and Managers for Artists Athletes Entertainers and Other Public Figures");
			NAICSlist.Add("711510 Independent Artists Writers and Performers");
			NAICSlist.Add("712100 Museos lugares históricos instituciones similares");
			NAICSlist.Add("713000 Industrias de lentretenimiento, apuestas y recreación");
			NAICSlist.Add("713100 Parques de diversiones y salones de juego");
			NAICSlist.Add("713290 Other Gambling Industries");
			// Accommodation and food services use the 72 prefix and run through 722410.
			NAICSlist.Add("721000 Accommodation");
			NAICSlist.Add("721110 Hotels (except Casino Hotels) and Motels");
			NAICSlist.Add("721310 Rooming and Boarding Houses");
			NAICSlist.Add("722000 Food Services and Drinking Places");
			NAICSlist.Add("722100 Full-Service Restaurants");
			NAICSlist.Add("722210 Limited-Service Eating Places");
			NAICSlist.Add("722300 Special Food Services");
			NAICSlist.Add("722320 Caterers");
			NAICSlist.Add("722410 Drinking Places (Alcoholic Beverages)");
			// Repair, personal and other services use the 81 prefix and run through 812930, the
			// highest real classification code in the table.
			NAICSlist.Add("811000 Repair and Maintenance");
			NAICSlist.Add("811110 Automotive Mechanical and Electrical Repair and Maintenance");
			NAICSlist.Add("811120 Automotive Body Paint Interior and Glass Repair");
			NAICSlist.Add("811310 Commercial and Industrial Machinery and Equipment (except Automotive and Electronic) Repair and Maintenance");
			NAICSlist.Add("811410 Home and Garden Equipment and Appliance Repair and Maintenance");
			NAICSlist.Add("811420 Reupholstery and Furniture Repair");
			NAICSlist.Add("811430 Footwear and Leather Goods Repair");
			NAICSlist.Add("811490 Other Personal and Household Goods Repair and Maintenance");
			NAICSlist.Add("812111 Barber Shops");
			NAICSlist.Add("812112 Beauty Salons");
			NAICSlist.Add("812113 Nail Salons");
			NAICSlist.Add("812190 Other Personal Care Services");
			NAICSlist.Add("812210 Funeral Homes and Funeral Services");
			NAICSlist.Add("812220 Cemeteries and Crematories");
			NAICSlist.Add("812300 Drycleaning and Laundry Services");
			NAICSlist.Add("812330 Linen and Uniform Supply");
			NAICSlist.Add("812910 Pet Care (except Veterinary) Services");
			NAICSlist.Add("812920 Photofinishing");
			NAICSlist.Add("812930 Parking Lots and Garages");
			// The 999999 entry is added last, so it always sits at the final index, 324, of the
			// returned array. It is also the largest code, so it stays last after any sort by
			// code.
			NAICSlist.Add("999999 No clasificado");

			string[] ary;
			// Trimming only shrinks the list's internal capacity to its count. It does not change
			// the entries or the length of the array built next.
			NAICSlist.TrimToSize();
			// The array length comes from Count, which is 325 here. The array is therefore exactly
			// as long as the list, with no empty slots.
			ary = new string[NAICSlist.Count];
			// Copies the entries into the array starting at index 0, keeping insertion order.
			// Because the array was sized from Count, the copy fits exactly and does not raise an
			// argument error for a too-short target.
			NAICSlist.CopyTo(ary);
			// The caller receives the new array alone. The ArrayList goes out of scope here, so no
			// shared list stays behind to be changed between calls.
			return ary;
		}

	}


}
