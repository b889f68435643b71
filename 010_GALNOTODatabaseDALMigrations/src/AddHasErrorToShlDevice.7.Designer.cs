using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240129160429_AddHasErrorToShlDevice")]
    partial class AddHasErrorToShlDevice
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.1")
                .HasAnnotation("Relational:PropertyAccessMode", PropertyAccessMode.PreferProperty);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Elements", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<int>("Element")
                        .HasColumnType("INTEGER");

                    b.HasKey("ID");

                    b.ToTable("Elements", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroupFunctions", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<int>("Flatten")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("ID");

                    b.HasAlternateKey("Name");

                    b.ToTable("FlattenGroupFunctions", (string)null);

                    b.HasData(
                        new
                        {
                            ID = 1,
                            Flatten = 0,
                            Name = "ГЛАДКИЙ СПИСОК"
                        },
                        new
                        {
                            ID = 2,
                            Flatten = -1,
                            Name = "СРЕДНИЙ + -"
                        },
                        new
                        {
                            ID = 4,
                            Flatten = -2,
                            Name = "СРЕДНИЙ +"
                        },
                        new
                        {
                            ID = 8,
                            Flatten = -3,
                            Name = "СРЕДНИЙ -"
                        },
                        new
                        {
                            ID = 16,
                            Flatten = -7,
                            Name = "СРЕДНИЙ MIN MAX"
                        },
                        new
                        {
                            ID = 32,
                            Flatten = -12,
                            Name = "Min Max Alternativ"
                        },
                        new
                        {
                            ID = 64,
                            Flatten = -13,
                            Name = "СРЕДНИЙ | 0"
                        },
                        new
                        {
                            ID = 128,
                            Flatten = -14,
                            Name = "СРЕДНИЙ | Max"
                        },
                        new
                        {
                            ID = 256,
                            Flatten = 3,
                            Name = "ПЕРВЫЙ 3"
                        },
                        new
                        {
                            ID = 512,
                            Flatten = 6,
                            Name = "ПЕРВЫЙ 6"
                        },
                        new
                        {
                            ID = 1024,
                            Flatten = 20,
                            Name = "ПЕРВЫЙ 20"
                        },
                        new
                        {
                            ID = 2048,
                            Flatten = 30,
                            Name = "ПЕРВЫЙ 30"
                        },
                        new
                        {
                            ID = 4096,
                            Flatten = -100,
                            Name = "ПРОЦЕНТ +"
                        },
                        new
                        {
                            ID = 8192,
                            Flatten = -101,
                            Name = "ПРОЦЕНТ -"
                        },
                        new
                        {
                            ID = 16384,
                            Flatten = -150,
                            Name = "ПЕРВЫЙ БУЛ"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PulseSelectionGroups", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("GroupName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<int>("SortIndex")
                        .HasColumnType("INTEGER");

                    b.HasKey("ID");

                    b.HasAlternateKey("GroupName");

                    b.ToTable("PulseSelectionGroups", (string)null);

                    b.HasData(
                        new
                        {
                            ID = 1,
                            GroupName = "Диапазон измерений",
                            SortIndex = 2
                        },
                        new
                        {
                            ID = 2,
                            GroupName = "Объем за импульс",
                            SortIndex = 8
                        },
                        new
                        {
                            ID = 4,
                            GroupName = "Коэффициент пересчета",
                            SortIndex = 0
                        },
                        new
                        {
                            ID = 8,
                            GroupName = "Тип счетчика",
                            SortIndex = 6
                        },
                        new
                        {
                            ID = 16,
                            GroupName = "Коэффициент диапазонов",
                            SortIndex = 4
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.StatisticMethods", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Method")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<string>("Wert")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("ID");

                    b.ToTable("StatisticMethods", (string)null);

                    b.HasData(
                        new
                        {
                            ID = 1,
                            Method = "MIN"
                        },
                        new
                        {
                            ID = 2,
                            Method = "MAX"
                        },
                        new
                        {
                            ID = 4,
                            Method = "Letzter Wert"
                        },
                        new
                        {
                            ID = 8,
                            Method = "ERSTER Wert"
                        },
                        new
                        {
                            ID = 16,
                            Method = "ERSTER - LETZTER"
                        },
                        new
                        {
                            ID = 32,
                            Method = "MIN - MAX"
                        },
                        new
                        {
                            ID = 64,
                            Method = "LETZTER - ERSTER"
                        },
                        new
                        {
                            ID = 128,
                            Method = "MAX - MIN"
                        },
                        new
                        {
                            ID = 256,
                            Method = "Anzahl Messperiode"
                        },
                        new
                        {
                            ID = 512,
                            Method = "Durchschnitt"
                        },
                        new
                        {
                            ID = 1024,
                            Method = "3 Werte"
                        },
                        new
                        {
                            ID = 2048,
                            Method = "2 Werte"
                        },
                        new
                        {
                            ID = 4096,
                            Method = "Gewichteter Mittelwert"
                        },
                        new
                        {
                            ID = 8192,
                            Method = "25 - 75 %"
                        },
                        new
                        {
                            ID = 16384,
                            Method = "Standardabweichung"
                        },
                        new
                        {
                            ID = 32768,
                            Method = "Quantil: Wert > 80 %"
                        },
                        new
                        {
                            ID = 65536,
                            Method = "Quantil"
                        },
                        new
                        {
                            ID = 131072,
                            Method = "MEDIAN"
                        },
                        new
                        {
                            ID = 262144,
                            Method = "QUARTIL"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UnitGroups", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("ID");

                    b.HasAlternateKey("Name");

                    b.ToTable("UnitGroups", (string)null);

                    b.HasData(
                        new
                        {
                            ID = 1,
                            Name = "Брутто"
                        },
                        new
                        {
                            ID = 2,
                            Name = "Недельный"
                        },
                        new
                        {
                            ID = 4,
                            Name = "Месячные"
                        },
                        new
                        {
                            ID = 8,
                            Name = "Годичный"
                        },
                        new
                        {
                            ID = 16,
                            Name = "Период отчета"
                        },
                        new
                        {
                            ID = 32,
                            Name = "ПС норм. к стандарту"
                        },
                        new
                        {
                            ID = 64,
                            Name = "PCS 25.12.18"
                        },
                        new
                        {
                            ID = 128,
                            Name = "Energie FA"
                        },
                        new
                        {
                            ID = 256,
                            Name = "Begrenzung (h)"
                        },
                        new
                        {
                            ID = 512,
                            Name = "Вариация"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UnitSystem", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BaseUnit")
                        .HasColumnType("int");

                    b.Property<int?>("MetricTypeID")
                        .HasColumnType("int");

                    b.Property<string>("Unit")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("ID");

                    b.HasIndex("MetricTypeID");

                    b.ToTable("UnitSystem", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ValueGroups", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<int>("OrderIndex")
                        .HasColumnType("INTEGER");

                    b.HasKey("ID");

                    b.HasAlternateKey("Name");

                    b.ToTable("ValueGroups", (string)null);

                    b.HasData(
                        new
                        {
                            ID = 1,
                            Name = "Геометрия (в мм)",
                            OrderIndex = 2
                        },
                        new
                        {
                            ID = 2,
                            Name = "Геометрия (в м)",
                            OrderIndex = 4
                        },
                        new
                        {
                            ID = 4,
                            Name = "Геометрия",
                            OrderIndex = 8
                        },
                        new
                        {
                            ID = 8,
                            Name = "Объем 100 мл",
                            OrderIndex = 72
                        },
                        new
                        {
                            ID = 16,
                            Name = "Объем стандартный",
                            OrderIndex = 70
                        },
                        new
                        {
                            ID = 32,
                            Name = "Объем рабочий",
                            OrderIndex = 34
                        },
                        new
                        {
                            ID = 64,
                            Name = "Тотализаторы",
                            OrderIndex = 62
                        },
                        new
                        {
                            ID = 128,
                            Name = "Расходы",
                            OrderIndex = 60
                        },
                        new
                        {
                            ID = 256,
                            Name = "Мгновенные расходы",
                            OrderIndex = 32
                        },
                        new
                        {
                            ID = 512,
                            Name = "Давление",
                            OrderIndex = 42
                        },
                        new
                        {
                            ID = 1024,
                            Name = "Время",
                            OrderIndex = 114
                        },
                        new
                        {
                            ID = 2048,
                            Name = "Температура",
                            OrderIndex = 48
                        },
                        new
                        {
                            ID = 4096,
                            Name = "Мощность",
                            OrderIndex = 38
                        },
                        new
                        {
                            ID = 8192,
                            Name = "Энергия",
                            OrderIndex = 50
                        },
                        new
                        {
                            ID = 16384,
                            Name = "Плотность",
                            OrderIndex = 46
                        },
                        new
                        {
                            ID = 32768,
                            Name = "Вязкость",
                            OrderIndex = 58
                        },
                        new
                        {
                            ID = 65536,
                            Name = "Угол",
                            OrderIndex = 18
                        },
                        new
                        {
                            ID = 131072,
                            Name = "Объем за час",
                            OrderIndex = 112
                        },
                        new
                        {
                            ID = 262144,
                            Name = "Объем за день",
                            OrderIndex = 118
                        },
                        new
                        {
                            ID = 524288,
                            Name = "Объем за неделю",
                            OrderIndex = 120
                        },
                        new
                        {
                            ID = 1048576,
                            Name = "Объем за месяц",
                            OrderIndex = 124
                        },
                        new
                        {
                            ID = 2097152,
                            Name = "Объем за год",
                            OrderIndex = 126
                        },
                        new
                        {
                            ID = 4194304,
                            Name = "Объем за период",
                            OrderIndex = 130
                        },
                        new
                        {
                            ID = 8388608,
                            Name = "Вариация",
                            OrderIndex = 206
                        },
                        new
                        {
                            ID = 16777216,
                            Name = "АЦП",
                            OrderIndex = 152
                        },
                        new
                        {
                            ID = 33554432,
                            Name = "Импульсы",
                            OrderIndex = 188
                        },
                        new
                        {
                            ID = 67108864,
                            Name = "ON/OFF",
                            OrderIndex = 182
                        },
                        new
                        {
                            ID = 134217728,
                            Name = "Pуд",
                            OrderIndex = 114
                        },
                        new
                        {
                            ID = 268435456,
                            Name = "Масса",
                            OrderIndex = 28
                        },
                        new
                        {
                            ID = 536870912,
                            Name = "Standard massflow rate",
                            OrderIndex = 162
                        },
                        new
                        {
                            ID = 1073741824,
                            Name = "Standard volume flow rate",
                            OrderIndex = 154
                        },
                        new
                        {
                            ID = int.MinValue,
                            Name = "Top PDI SZ-11-017",
                            OrderIndex = 0
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoConfiguration", b =>
                {
                    b.Property<int>("KeyValueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("KeyGroup")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<string>("KeyName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<string>("KeyValue")
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.HasKey("KeyValueID");

                    b.ToTable("GalnotoConfigurations", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoCustomer", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("CustomerInfoID")
                        .HasColumnType("int");

                    b.Property<string>("Identkeys")
                        .HasMaxLength(179999)
                        .HasColumnType("text");

                    b.Property<byte[]>("Logo")
                        .HasMaxLength(179999)
                        .HasColumnType("longblob");

                    b.Property<int?>("LogoID")
                        .HasColumnType("int");

                    b.Property<string>("LogoText")
                        .HasMaxLength(179999)
                        .HasColumnType("text");

                    b.Property<string>("Logo_Path")
                        .HasMaxLength(179999)
                        .HasColumnType("text");

                    b.Property<int?>("MenuBGPictureID")
                        .HasColumnType("int");

                    b.Property<string>("Menu_BG_Picture")
                        .HasMaxLength(179999)
                        .HasColumnType("text");

                    b.Property<byte[]>("ProductSelect")
                        .HasMaxLength(179999)
                        .HasColumnType("longblob");

                    b.Property<int?>("ProductSelectID")
                        .HasColumnType("int");

                    b.Property<string>("ProductSelect_Path")
                        .HasMaxLength(179999)
                        .HasColumnType("text");

                    b.Property<byte[]>("ProductVariants")
                        .HasMaxLength(179999)
                        .HasColumnType("longblob");

                    b.Property<int?>("ProductVariantsID")
                        .HasColumnType("int");

                    b.Property<string>("ProductVariants_Path")
                        .HasMaxLength(179999)
                        .HasColumnType("text");

                    b.Property<string>("ProductionSiteHandle")
                        .HasMaxLength(179999)
                        .HasColumnType("text");

                    b.Property<string>("RemoteParam")
                        .HasMaxLength(179999)
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.HasIndex("CustomerInfoID");

                    b.ToTable("GalnotoCustomers", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoCustomerUserMapping", b =>
                {
                    b.Property<int>("GalnotoCustomerUserMappingID")
                        .HasColumnType("int");

                    b.Property<int?>("GalnotoCustomerID")
                        .HasColumnType("int");

                    b.Property<int>("GalnotoUserID")
                        .HasColumnType("int");

                    b.HasKey("GalnotoCustomerUserMappingID");

                    b.HasIndex("GalnotoCustomerID");

                    b.HasIndex("GalnotoUserID");

                    b.ToTable("GalnotoCustomerUserMappings", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDashboard", b =>
                {
                    b.Property<int>("GalnotoDashboardID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Dashboard")
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<string>("DashboardName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<int>("TOUDevice")
                        .HasColumnType("INTEGER");

                    b.HasKey("GalnotoDashboardID");

                    b.HasAlternateKey("TOUDevice", "DashboardName");

                    b.ToTable("GalnotoDashboards", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDevices", b =>
                {
                    b.Property<int>("GalnotoDeviceID")
                        .HasColumnType("int");

                    b.Property<string>("DeviceName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<string>("HandleSecureData")
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<int>("ShlDeviceID")
                        .HasColumnType("int");

                    b.Property<int>("GalnotoCustomerID")
                        .HasColumnType("int");

                    b.Property<string>("GalnotoDeviceUID")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.HasKey("GalnotoDeviceID");

                    b.HasIndex("ShlDeviceID");

                    b.HasIndex("GalnotoCustomerID");

                    b.ToTable("GalnotoDevices", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDynamicChart", b =>
                {
                    b.Property<int>("GalnotoDynamicChartID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("ChartName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<string>("Config")
                        .IsRequired()
                        .HasMaxLength(179999)
                        .HasColumnType("text");

                    b.Property<int>("GalnotoDashboardID")
                        .HasColumnType("INTEGER");

                    b.HasKey("GalnotoDynamicChartID");

                    b.HasIndex("GalnotoDashboardID");

                    b.ToTable("GalnotoDynamicCharts", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoPage", b =>
                {
                    b.Property<int>("GalnotoPageID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Page")
                        .HasMaxLength(179999)
                        .HasColumnType("text");

                    b.Property<string>("PageFilterReference")
                        .IsRequired()
                        .HasMaxLength(179999)
                        .HasColumnType("text");

                    b.Property<int>("TOUPageType")
                        .HasColumnType("int");

                    b.Property<int>("GalnotoCustomerID")
                        .HasColumnType("int");

                    b.HasKey("GalnotoPageID");

                    b.HasIndex("GalnotoCustomerID");

                    b.ToTable("GalnotoPages", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoStatisticMethod", b =>
                {
                    b.Property<int>("StatisticMethodID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("StatisticMethodName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<int>("StatisticMethodValue")
                        .HasColumnType("INTEGER");

                    b.HasKey("StatisticMethodID");

                    b.HasAlternateKey("StatisticMethodValue");

                    b.ToTable("GalnotoStatisticMethods", (string)null);

                    b.HasData(
                        new
                        {
                            StatisticMethodID = 1,
                            StatisticMethodName = "MIN",
                            StatisticMethodValue = 1
                        },
                        new
                        {
                            StatisticMethodID = 2,
                            StatisticMethodName = "MAX",
                            StatisticMethodValue = 2
                        },
                        new
                        {
                            StatisticMethodID = 3,
                            StatisticMethodName = "First min value",
                            StatisticMethodValue = 4
                        },
                        new
                        {
                            StatisticMethodID = 4,
                            StatisticMethodName = "First max value",
                            StatisticMethodValue = 8
                        },
                        new
                        {
                            StatisticMethodID = 5,
                            StatisticMethodName = "First - last",
                            StatisticMethodValue = 16
                        },
                        new
                        {
                            StatisticMethodID = 6,
                            StatisticMethodName = "Min - Max",
                            StatisticMethodValue = 32
                        },
                        new
                        {
                            StatisticMethodID = 7,
                            StatisticMethodName = "last - first",
                            StatisticMethodValue = 64
                        },
                        new
                        {
                            StatisticMethodID = 8,
                            StatisticMethodName = "Max - Min",
                            StatisticMethodValue = 128
                        },
                        new
                        {
                            StatisticMethodID = 9,
                            StatisticMethodName = "Count",
                            StatisticMethodValue = 256
                        },
                        new
                        {
                            StatisticMethodID = 10,
                            StatisticMethodName = "Average",
                            StatisticMethodValue = 512
                        },
                        new
                        {
                            StatisticMethodID = 11,
                            StatisticMethodName = "3 Values",
                            StatisticMethodValue = 1024
                        },
                        new
                        {
                            StatisticMethodID = 12,
                            StatisticMethodName = "2 Values",
                            StatisticMethodValue = 2048
                        },
                        new
                        {
                            StatisticMethodID = 13,
                            StatisticMethodName = "Weighted average",
                            StatisticMethodValue = 4096
                        },
                        new
                        {
                            StatisticMethodID = 14,
                            StatisticMethodName = "25 - 75 %",
                            StatisticMethodValue = 8192
                        },
                        new
                        {
                            StatisticMethodID = 15,
                            StatisticMethodName = "Standard deviation",
                            StatisticMethodValue = 16384
                        },
                        new
                        {
                            StatisticMethodID = 16,
                            StatisticMethodName = "Quantil: Value > 80 %",
                            StatisticMethodValue = 32768
                        },
                        new
                        {
                            StatisticMethodID = 17,
                            StatisticMethodName = "Quantil",
                            StatisticMethodValue = 65536
                        },
                        new
                        {
                            StatisticMethodID = 18,
                            StatisticMethodName = "Medial",
                            StatisticMethodValue = 131072
                        },
                        new
                        {
                            StatisticMethodID = 19,
                            StatisticMethodName = "QUARTIL",
                            StatisticMethodValue = 262144
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoUser", b =>
                {
                    b.Property<int>("GalnotoUserID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("LoginUserID")
                        .HasColumnType("int");

                    b.Property<string>("Password")
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<string>("RecoveryEmail")
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<string>("RemoteServiceLanguage")
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.HasKey("GalnotoUserID");

                    b.ToTable("GalnotoUsers", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoValueGroup", b =>
                {
                    b.Property<int>("ValueGroupID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ValueGroupName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<int>("ValueGroupValue")
                        .HasColumnType("int");

                    b.HasKey("ValueGroupID");

                    b.HasAlternateKey("ValueGroupValue");

                    b.ToTable("GalnotoValueGroups", (string)null);

                    b.HasData(
                        new
                        {
                            ValueGroupID = 1,
                            ValueGroupName = "Геометрия (в мм)",
                            ValueGroupValue = 1
                        },
                        new
                        {
                            ValueGroupID = 2,
                            ValueGroupName = "Геометрия (в м)",
                            ValueGroupValue = 2
                        },
                        new
                        {
                            ValueGroupID = 3,
                            ValueGroupName = "Геометрия",
                            ValueGroupValue = 4
                        },
                        new
                        {
                            ValueGroupID = 4,
                            ValueGroupName = "Объем 100 мл",
                            ValueGroupValue = 8
                        },
                        new
                        {
                            ValueGroupID = 5,
                            ValueGroupName = "Объем стандартный",
                            ValueGroupValue = 16
                        },
                        new
                        {
                            ValueGroupID = 6,
                            ValueGroupName = "Объем рабочий",
                            ValueGroupValue = 32
                        },
                        new
                        {
                            ValueGroupID = 7,
                            ValueGroupName = "Тотализаторы",
                            ValueGroupValue = 64
                        },
                        new
                        {
                            ValueGroupID = 8,
                            ValueGroupName = "Расходы",
                            ValueGroupValue = 128
                        },
                        new
                        {
                            ValueGroupID = 9,
                            ValueGroupName = "Мгновенные расходы",
                            ValueGroupValue = 256
                        },
                        new
                        {
                            ValueGroupID = 10,
                            ValueGroupName = "Давление",
                            ValueGroupValue = 512
                        },
                        new
                        {
                            ValueGroupID = 11,
                            ValueGroupName = "Время",
                            ValueGroupValue = 1024
                        },
                        new
                        {
                            ValueGroupID = 12,
                            ValueGroupName = "Температура",
                            ValueGroupValue = 2048
                        },
                        new
                        {
                            ValueGroupID = 13,
                            ValueGroupName = "Мощность",
                            ValueGroupValue = 4096
                        },
                        new
                        {
                            ValueGroupID = 14,
                            ValueGroupName = "Энергия",
                            ValueGroupValue = 8192
                        },
                        new
                        {
                            ValueGroupID = 15,
                            ValueGroupName = "Плотность",
                            ValueGroupValue = 16384
                        },
                        new
                        {
                            ValueGroupID = 16,
                            ValueGroupName = "Вязкость",
                            ValueGroupValue = 32768
                        },
                        new
                        {
                            ValueGroupID = 17,
                            ValueGroupName = "Угол",
                            ValueGroupValue = 65536
                        },
                        new
                        {
                            ValueGroupID = 18,
                            ValueGroupName = "Объем за час",
                            ValueGroupValue = 131072
                        },
                        new
                        {
                            ValueGroupID = 19,
                            ValueGroupName = "Объем за день",
                            ValueGroupValue = 262144
                        },
                        new
                        {
                            ValueGroupID = 20,
                            ValueGroupName = "Объем за неделю",
                            ValueGroupValue = 524288
                        },
                        new
                        {
                            ValueGroupID = 21,
                            ValueGroupName = "Объем за месяц",
                            ValueGroupValue = 1048576
                        },
                        new
                        {
                            ValueGroupID = 22,
                            ValueGroupName = "Объем за год",
                            ValueGroupValue = 2097152
                        },
                        new
                        {
                            ValueGroupID = 23,
                            ValueGroupName = "Объем за период",
                            ValueGroupValue = 4194304
                        },
                        new
                        {
                            ValueGroupID = 24,
                            ValueGroupName = "Деривация",
                            ValueGroupValue = 8388608
                        },
                        new
                        {
                            ValueGroupID = 25,
                            ValueGroupName = "АЦП",
                            ValueGroupValue = 16777216
                        },
                        new
                        {
                            ValueGroupID = 26,
                            ValueGroupName = "Импульсы",
                            ValueGroupValue = 33554432
                        },
                        new
                        {
                            ValueGroupID = 27,
                            ValueGroupName = "ЗАПРОС",
                            ValueGroupValue = 67108864
                        },
                        new
                        {
                            ValueGroupID = 28,
                            ValueGroupName = "Pуд",
                            ValueGroupValue = 134217728
                        },
                        new
                        {
                            ValueGroupID = 29,
                            ValueGroupName = "Масса",
                            ValueGroupValue = 268435456
                        }
                    );
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoValueZero", b =>
                {
                    b.Property<int>("ValueZeroID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ValueZeroName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<int>("ValueZeroValue")
                        .HasColumnType("int");

                    b.HasKey("ValueZeroID");

                    b.HasAlternateKey("ValueZeroValue");

                    b.ToTable("GalnotoValueZero", (string)null);

                    b.HasData(
                        new
                        {
                            ValueZeroID = 1,
                            ValueZeroName = "Нет",
                            ValueZeroValue = 0
                        },
                        new
                        {
                            ValueZeroID = 2,
                            ValueZeroName = "Пересчет",
                            ValueZeroValue = 1
                        },
                        new
                        {
                            ValueZeroID = 3,
                            ValueZeroName = "T/Tref",
                            ValueZeroValue = 2
                        },
                        new
                        {
                            ValueZeroID = 4,
                            ValueZeroName = "Punkt",
                            ValueZeroValue = 4
                        },
                        new
                        {
                            ValueZeroID = 5,
                            ValueZeroName = "U5 = U4",
                            ValueZeroValue = 8
                        },
                        new
                        {
                            ValueZeroID = 6,
                            ValueZeroName = "p2",
                            ValueZeroValue = 16
                        },
                        new
                        {
                            ValueZeroID = 7,
                            ValueZeroName = "p1 p2",
                            ValueZeroValue = 32
                        },
                        new
                        {
                            ValueZeroID = 8,
                            ValueZeroName = "t от p2",
                            ValueZeroValue = 64
                        },
                        new
                        {
                            ValueZeroID = 9,
                            ValueZeroName = "t от p1",
                            ValueZeroValue = 128
                        },
                        new
                        {
                            ValueZeroID = 10,
                            ValueZeroName = "p2 от t",
                            ValueZeroValue = 256
                        },
                        new
                        {
                            ValueZeroID = 11,
                            ValueZeroName = "p1 от t",
                            ValueZeroValue = 512
                        },
                        new
                        {
                            ValueZeroID = 12,
                            ValueZeroName = "Alarm",
                            ValueZeroValue = 1024
                        },
                        new
                        {
                            ValueZeroID = 13,
                            ValueZeroName = "p1 p2 от t",
                            ValueZeroValue = 2048
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoZoomVisibility", b =>
                {
                    b.Property<int>("GalnotoZoomVisibilityID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Zoom")
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<string>("ZoomVisibiliiyName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<int>("ZoomVisibilityValue")
                        .HasColumnType("int");

                    b.HasKey("GalnotoZoomVisibilityID");

                    b.HasAlternateKey("ZoomVisibilityValue");

                    b.ToTable("GalnotoZoomVisibilities", (string)null);

                    b.HasData(
                        new
                        {
                            GalnotoZoomVisibilityID = 1,
                            ZoomVisibiliiyName = "Годы",
                            ZoomVisibilityValue = 1
                        },
                        new
                        {
                            GalnotoZoomVisibilityID = 2,
                            ZoomVisibiliiyName = "Месяцы",
                            ZoomVisibilityValue = 2
                        },
                        new
                        {
                            GalnotoZoomVisibilityID = 3,
                            ZoomVisibiliiyName = "Недели",
                            ZoomVisibilityValue = 4
                        },
                        new
                        {
                            GalnotoZoomVisibilityID = 4,
                            ZoomVisibiliiyName = "Дни",
                            ZoomVisibilityValue = 8
                        },
                        new
                        {
                            GalnotoZoomVisibilityID = 5,
                            ZoomVisibiliiyName = "Часы",
                            ZoomVisibilityValue = 16
                        },
                        new
                        {
                            GalnotoZoomVisibilityID = 6,
                            ZoomVisibiliiyName = "5 Мин",
                            ZoomVisibilityValue = 32
                        },
                        new
                        {
                            GalnotoZoomVisibilityID = 7,
                            ZoomVisibiliiyName = "15 Мин",
                            ZoomVisibilityValue = 64
                        },
                        new
                        {
                            GalnotoZoomVisibilityID = 8,
                            ZoomVisibiliiyName = "30 Мин",
                            ZoomVisibilityValue = 128
                        },
                        new
                        {
                            GalnotoZoomVisibilityID = 9,
                            ZoomVisibiliiyName = "На основе выбранного",
                            ZoomVisibilityValue = 256
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoZoomVisibilitySelectedMask", b =>
                {
                    b.Property<int>("GalnotoZoomVisibilitySelectedMaskID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Zoom")
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<string>("ZoomVisibiliiyName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<int>("ZoomVisibilityValue")
                        .HasColumnType("int");

                    b.HasKey("GalnotoZoomVisibilitySelectedMaskID");

                    b.HasAlternateKey("ZoomVisibilityValue");

                    b.ToTable("GalnotoZoomVisibilitySelectedMask", (string)null);

                    b.HasData(
                        new
                        {
                            GalnotoZoomVisibilitySelectedMaskID = 1,
                            ZoomVisibiliiyName = "Годы",
                            ZoomVisibilityValue = 1
                        },
                        new
                        {
                            GalnotoZoomVisibilitySelectedMaskID = 2,
                            ZoomVisibiliiyName = "Месяцы",
                            ZoomVisibilityValue = 2
                        },
                        new
                        {
                            GalnotoZoomVisibilitySelectedMaskID = 3,
                            ZoomVisibiliiyName = "Недели",
                            ZoomVisibilityValue = 4
                        },
                        new
                        {
                            GalnotoZoomVisibilitySelectedMaskID = 4,
                            ZoomVisibiliiyName = "Дни",
                            ZoomVisibilityValue = 8
                        },
                        new
                        {
                            GalnotoZoomVisibilitySelectedMaskID = 5,
                            ZoomVisibiliiyName = "Часы",
                            ZoomVisibilityValue = 16
                        },
                        new
                        {
                            GalnotoZoomVisibilitySelectedMaskID = 6,
                            ZoomVisibiliiyName = "5 Мин",
                            ZoomVisibilityValue = 32
                        },
                        new
                        {
                            GalnotoZoomVisibilitySelectedMaskID = 7,
                            ZoomVisibiliiyName = "15 Мин",
                            ZoomVisibilityValue = 64
                        },
                        new
                        {
                            GalnotoZoomVisibilitySelectedMaskID = 8,
                            ZoomVisibiliiyName = "30 Мин",
                            ZoomVisibilityValue = 128
                        },
                        new
                        {
                            GalnotoZoomVisibilitySelectedMaskID = 9,
                            ZoomVisibiliiyName = "На основе выбранного",
                            ZoomVisibilityValue = 256
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ZoomVisibilityMask", b =>
                {
                    b.Property<int>("ZoomVisibilityMaskID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ZoomVisibilityMaskName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("text");

                    b.Property<int>("ZoomVisibilityValue")
                        .HasColumnType("int");

                    b.HasKey("ZoomVisibilityMaskID");

                    b.HasAlternateKey("ZoomVisibilityValue");

                    b.ToTable("GalnotoZoomVisibilityMask", (string)null);

                    b.HasData(
                        new
                        {
                            ZoomVisibilityMaskID = 1,
                            ZoomVisibilityMaskName = "Годы",
                            ZoomVisibilityValue = 1
                        },
                        new
                        {
                            ZoomVisibilityMaskID = 2,
                            ZoomVisibilityMaskName = "Месяцы",
                            ZoomVisibilityValue = 2
                        },
                        new
                        {
                            ZoomVisibilityMaskID = 3,
                            ZoomVisibilityMaskName = "Недели",
                            ZoomVisibilityValue = 4
                        },
                        new
                        {
                            ZoomVisibilityMaskID = 4,
                            ZoomVisibilityMaskName = "Дни",
                            ZoomVisibilityValue = 8
                        },
                        new
                        {
                            ZoomVisibilityMaskID = 5,
                            ZoomVisibilityMaskName = "Часы",
                            ZoomVisibilityValue = 16
                        },
                        new
                        {
                            ZoomVisibilityMaskID = 6,
                            ZoomVisibilityMaskName = "5 Мин",
                            ZoomVisibilityValue = 32
                        },
                        new
                        {
                            ZoomVisibilityMaskID = 7,
                            ZoomVisibilityMaskName = "15 Мин",
                            ZoomVisibilityValue = 64
                        },
                        new
                        {
                            ZoomVisibilityMaskID = 8,
                            ZoomVisibilityMaskName = "30 Мин",
                            ZoomVisibilityValue = 128
                        },
                        new
                        {
                            ZoomVisibilityMaskID = 9,
                            ZoomVisibilityMaskName = "На основе выбранного",
                            ZoomVisibilityValue = 256
                        });
                });

            modelBuilder.Entity("ShlDevice", b =>
                {
                    b.Property<int>("ShlDeviceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DeviceID")
                        .HasColumnType("int");

                    b.Property<int>("ScanPeriodMs")
                        .HasColumnType("int");

                    b.Property<string>("secureKey")
                        .HasMaxLength(179999)
                        .HasColumnType("text");

                    b.Property<int?>("secureKeyId")
                        .HasColumnType("int");

                    b.HasKey("ShlDeviceID");

                    b.HasIndex("DeviceID");

                    b.ToTable("ShlDevices", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UnitSystem", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ValueGroups", "MetricType")
                        .WithMany()
                        .HasForeignKey("MetricTypeID");

                    b.Navigation("MetricType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoCustomer", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoCustomerInfo", "CustomerInfo")
                        .WithMany()
                        .HasForeignKey("CustomerInfoID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("CustomerInfo");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoCustomerUserMapping", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoCustomer", "GalnotoCustomer")
                        .WithMany()
                        .HasForeignKey("GalnotoCustomerID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoUser", "GalnotoUser")
                        .WithMany()
                        .HasForeignKey("GalnotoUserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GalnotoCustomer");

                    b.Navigation("GalnotoUser");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDevices", b =>
                {
                    b.HasOne("ShlDevice", "ShlDevice")
                        .WithMany()
                        .HasForeignKey("ShlDeviceID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoCustomer", "GalnotoCustomer")
                        .WithMany()
                        .HasForeignKey("GalnotoCustomerID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevice");

                    b.Navigation("GalnotoCustomer");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDynamicChart", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDashboard", "GalnotoDashboard")
                        .WithMany()
                        .HasForeignKey("GalnotoDashboardID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GalnotoDashboard");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoPage", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoCustomer", "GalnotoCustomer")
                        .WithMany()
                        .HasForeignKey("GalnotoCustomerID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GalnotoCustomer");
                });

            modelBuilder.Entity("ShlDevice", b =>
                {
                    b.HasOne("ShlDevice", null)
                        .WithMany()
                        .HasForeignKey("DeviceID");

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevices", null)
                        .WithMany()
                        .HasForeignKey("DeviceID");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoCustomer", b =>
                {
                    b.Navigation("CustomerInfo");
                });
#pragma warning restore 612, 618
        }
    }
}
