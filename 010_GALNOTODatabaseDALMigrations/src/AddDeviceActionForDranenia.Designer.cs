using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220920071335_AddDeviceActionForDranenia")]
    partial class AddDeviceActionForDranenia
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Proxies:ChangeTracking", false)
                .HasAnnotation("Proxies:CheckEquality", false)
                .HasAnnotation("Proxies:LazyLoading", true)
                .HasAnnotation("ProductVersion", "8.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("TaldaLor.Common.Db.CommunicationObject", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("DatapointKey")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<bool>("IsConfirmed")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Objectbase")
                        .HasColumnType("int");

                    b.Property<string>("Objectname")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("TaldalorId")
                        .HasColumnType("int");

                    b.Property<long?>("PygmalionId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex(new[] { "Objectbase" }, "FK_CommunicationObject_Datapoint");

                    b.HasIndex(new[] { "TaldalorId" }, "FK_CommunicationObject_DeviceList");

                    b.ToTable("communicationobject", (string)null);
                });

            modelBuilder.Entity("TaldaLor.Common.Db.Datapoint", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<string>("AccessRights")
                        .HasColumnType("text");

                    b.Property<string>("CommunicationObjectUsage")
                        .HasColumnType("text");

                    b.Property<int?>("Datapointtype")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<bool?>("IsTransmitting")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("MasterValue")
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<byte?>("Priority")
                        .HasColumnType("tinyint unsigned");

                    b.Property<long?>("PygmalionId")
                        .HasColumnType("bigint");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("Key");

                    b.HasIndex(new[] { "Datapointtype" }, "FK_Datapoint_Datapointtype");

                    b.ToTable("datapoint", (string)null);
                });

            modelBuilder.Entity("TaldaLor.Common.Db.DatapointFunction", b =>
                {
                    b.Property<string>("DatapointKey")
                        .HasColumnType("varchar(40)");

                    b.Property<int>("FunctionId")
                        .HasColumnType("int");

                    b.HasKey("DatapointKey", "FunctionId");

                    b.HasIndex(new[] { "DatapointKey" }, "FK_DatapointFunction_Datapoint");

                    b.HasIndex(new[] { "FunctionId" }, "FK_DatapointFunction_Function");

                    b.ToTable("datapointfunction", (string)null);

                    b.HasData(
                        new
                        {
                            DatapointKey = "DPT-20102",
                            FunctionId = 4
                        },
                        new
                        {
                            DatapointKey = "DPT-20104",
                            FunctionId = 1
                        },
                        new
                        {
                            DatapointKey = "DPT-20107",
                            FunctionId = 13
                        },
                        new
                        {
                            DatapointKey = "DPT-20110",
                            FunctionId = 16
                        },
                        new
                        {
                            DatapointKey = "DPT-20112",
                            FunctionId = 17
                        },
                        new
                        {
                            DatapointKey = "DPT-20113",
                            FunctionId = 18
                        },
                        new
                        {
                            DatapointKey = "DPT-20116",
                            FunctionId = 19
                        },
                        new
                        {
                            DatapointKey = "DPT-20117",
                            FunctionId = 20
                        },
                        new
                        {
                            DatapointKey = "DPT-20119",
                            FunctionId = 21
                        },
                        new
                        {
                            DatapointKey = "DPT-20120",
                            FunctionId = 22
                        },
                        new
                        {
                            DatapointKey = "DPT-20121",
                            FunctionId = 23
                        },
                        new
                        {
                            DatapointKey = "DPT-20122",
                            FunctionId = 24
                        },
                        new
                        {
                            DatapointKey = "DPT-20123",
                            FunctionId = 25
                        },
                        new
                        {
                            DatapointKey = "DPT-20129",
                            FunctionId = 15
                        },
                        new
                        {
                            DatapointKey = "DPT-21001",
                            FunctionId = 174
                        },
                        new
                        {
                            DatapointKey = "DPT-21002",
                            FunctionId = 173
                        },
                        new
                        {
                            DatapointKey = "DPT-21003",
                            FunctionId = 172
                        },
                        new
                        {
                            DatapointKey = "DPT-21004",
                            FunctionId = 171
                        },
                        new
                        {
                            DatapointKey = "DPT-21101",
                            FunctionId = 144
                        },
                        new
                        {
                            DatapointKey = "DPT-21102",
                            FunctionId = 173
                        },
                        new
                        {
                            DatapointKey = "DPT-21103",
                            FunctionId = 170
                        },
                        new
                        {
                            DatapointKey = "DPT-21104",
                            FunctionId = 169
                        },
                        new
                        {
                            DatapointKey = "DPT-21105",
                            FunctionId = 168
                        },
                        new
                        {
                            DatapointKey = "DPT-21106",
                            FunctionId = 145
                        },
                        new
                        {
                            DatapointKey = "DPT-21107",
                            FunctionId = 175
                        },
                        new
                        {
                            DatapointKey = "DPT-21108",
                            FunctionId = 143
                        },
                        new
                        {
                            DatapointKey = "DPT-3000",
                            FunctionId = 136
                        },
                        new
                        {
                            DatapointKey = "DPT-5000",
                            FunctionId = 152
                        },
                        new
                        {
                            DatapointKey = "DPT-5001",
                            FunctionId = 139
                        },
                        new
                        {
                            DatapointKey = "DPT-5003",
                            FunctionId = 151
                        },
                        new
                        {
                            DatapointKey = "DPT-5010",
                            FunctionId = 158
                        },
                        new
                        {
                            DatapointKey = "DPT-9001",
                            FunctionId = 153
                        },
                        new
                        {
                            DatapointKey = "DPT-9002",
                            FunctionId = 176
                        },
                        new
                        {
                            DatapointKey = "DPT-9004",
                            FunctionId = 155
                        },
                        new
                        {
                            DatapointKey = "DPT-9007",
                            FunctionId = 154
                        },
                        new
                        {
                            DatapointKey = "DPT-9008",
                            FunctionId = 137
                        },
                        new
                        {
                            DatapointKey = "DPT-9010",
                            FunctionId = 142
                        },
                        new
                        {
                            DatapointKey = "DPT-9011",
                            FunctionId = 189
                        },
                        new
                        {
                            DatapointKey = "DPT-9020",
                            FunctionId = 188
                        },
                        new
                        {
                            DatapointKey = "DPT-9021",
                            FunctionId = 187
                        },
                        new
                        {
                            DatapointKey = "DPT-9022",
                            FunctionId = 159
                        },
                        new
                        {
                            DatapointKey = "DPT-9024",
                            FunctionId = 190
                        },
                        new
                        {
                            DatapointKey = "DPT-9025",
                            FunctionId = 186
                        },
                        new
                        {
                            DatapointKey = "DPT-9026",
                            FunctionId = 165
                        },
                        new
                        {
                            DatapointKey = "DPT-9027",
                            FunctionId = 184
                        },
                        new
                        {
                            DatapointKey = "DPT-9028",
                            FunctionId = 132
                        },
                        new
                        {
                            DatapointKey = "DPT-9029",
                            FunctionId = 166
                        },
                        new
                        {
                            DatapointKey = "DPT-9030",
                            FunctionId = 141
                        },
                        new
                        {
                            DatapointKey = "DPT-9031",
                            FunctionId = 183
                        },
                        new
                        {
                            DatapointKey = "DPT-9032",
                            FunctionId = 157
                        },
                        new
                        {
                            DatapointKey = "DPT-9034",
                            FunctionId = 178
                        },
                        new
                        {
                            DatapointKey = "DPT-9035",
                            FunctionId = 140
                        },
                        new
                        {
                            DatapointKey = "DPT-9036",
                            FunctionId = 185
                        },
                        new
                        {
                            DatapointKey = "DPT-9037",
                            FunctionId = 191
                        },
                        new
                        {
                            DatapointKey = "DPT-9038",
                            FunctionId = 192
                        },
                        new
                        {
                            DatapointKey = "DPT-9040",
                            FunctionId = 133
                        },
                        new
                        {
                            DatapointKey = "DPT-10010",
                            FunctionId = 228
                        },
                        new
                        {
                            DatapointKey = "DPT-12001",
                            FunctionId = 150
                        },
                        new
                        {
                            DatapointKey = "DPT-13001",
                            FunctionId = 249
                        },
                        new
                        {
                            DatapointKey = "DPT-16001",
                            FunctionId = 162
                        },
                        new
                        {
                            DatapointKey = "DPT-16000",
                            FunctionId = 248
                        },
                        new
                        {
                            DatapointKey = "DPT-16000",
                            FunctionId = 250
                        },
                        new
                        {
                            DatapointKey = "DPT-16000",
                            FunctionId = 251
                        },
                        new
                        {
                            DatapointKey = "DPT-18001",
                            FunctionId = 235
                        },
                        new
                        {
                            DatapointKey = "DPT-20001",
                            FunctionId = 227
                        },
                        new
                        {
                            DatapointKey = "DPT-20002",
                            FunctionId = 209
                        },
                        new
                        {
                            DatapointKey = "DPT-20003",
                            FunctionId = 196
                        },
                        new
                        {
                            DatapointKey = "DPT-20005",
                            FunctionId = 203
                        },
                        new
                        {
                            DatapointKey = "DPT-20006",
                            FunctionId = 160
                        },
                        new
                        {
                            DatapointKey = "DPT-20014",
                            FunctionId = 236
                        },
                        new
                        {
                            DatapointKey = "DPT-20017",
                            FunctionId = 147
                        },
                        new
                        {
                            DatapointKey = "DPT-20020",
                            FunctionId = 205
                        },
                        new
                        {
                            DatapointKey = "DPT-20100",
                            FunctionId = 135
                        },
                        new
                        {
                            DatapointKey = "DPT-20103",
                            FunctionId = 161
                        },
                        new
                        {
                            DatapointKey = "DPT-20105",
                            FunctionId = 226
                        },
                        new
                        {
                            DatapointKey = "DPT-20106",
                            FunctionId = 211
                        },
                        new
                        {
                            DatapointKey = "DPT-20108",
                            FunctionId = 200
                        },
                        new
                        {
                            DatapointKey = "DPT-20111",
                            FunctionId = 212
                        },
                        new
                        {
                            DatapointKey = "DPT-20114",
                            FunctionId = 213
                        },
                        new
                        {
                            DatapointKey = "DPT-20115",
                            FunctionId = 210
                        },
                        new
                        {
                            DatapointKey = "DPT-20118",
                            FunctionId = 201
                        },
                        new
                        {
                            DatapointKey = "DPT-20124",
                            FunctionId = 218
                        },
                        new
                        {
                            DatapointKey = "DPT-20126",
                            FunctionId = 204
                        },
                        new
                        {
                            DatapointKey = "DPT-20127",
                            FunctionId = 207
                        },
                        new
                        {
                            DatapointKey = "DPT-20128",
                            FunctionId = 206
                        },
                        new
                        {
                            DatapointKey = "DPT-20130",
                            FunctionId = 214
                        },
                        new
                        {
                            DatapointKey = "DPT-20131",
                            FunctionId = 208
                        },
                        new
                        {
                            DatapointKey = "DPT-20203",
                            FunctionId = 202
                        },
                        new
                        {
                            DatapointKey = "DPT-20400",
                            FunctionId = 225
                        },
                        new
                        {
                            DatapointKey = "DPT-20401",
                            FunctionId = 224
                        },
                        new
                        {
                            DatapointKey = "DPT-20402",
                            FunctionId = 223
                        },
                        new
                        {
                            DatapointKey = "DPT-20403",
                            FunctionId = 222
                        },
                        new
                        {
                            DatapointKey = "DPT-20404",
                            FunctionId = 237
                        },
                        new
                        {
                            DatapointKey = "DPT-20405",
                            FunctionId = 238
                        },
                        new
                        {
                            DatapointKey = "DPT-20406",
                            FunctionId = 217
                        },
                        new
                        {
                            DatapointKey = "DPT-20600",
                            FunctionId = 134
                        },
                        new
                        {
                            DatapointKey = "DPT-20601",
                            FunctionId = 216
                        },
                        new
                        {
                            DatapointKey = "DPT-20602",
                            FunctionId = 215
                        },
                        new
                        {
                            DatapointKey = "DPT-20603",
                            FunctionId = 239
                        },
                        new
                        {
                            DatapointKey = "DPT-20605",
                            FunctionId = 145
                        },
                        new
                        {
                            DatapointKey = "DPT-20801",
                            FunctionId = 164
                        },
                        new
                        {
                            DatapointKey = "DPT-21001",
                            FunctionId = 220
                        },
                        new
                        {
                            DatapointKey = "DPT-21002",
                            FunctionId = 220
                        },
                        new
                        {
                            DatapointKey = "DPT-2000",
                            FunctionId = 220
                        });
                });

            modelBuilder.Entity("TaldaLor.Common.Db.DevicesList", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("AdditionalInfo")
                        .HasColumnType("longtext");

                    b.Property<byte?>("DraneniaClient")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("DeviceType")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Drivername")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<double?>("DynamicForm")
                        .IsRequired()
                        .HasColumnType("double");

                    b.Property<byte?>("FormState")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsPhysical")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ListName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<byte?>("MaintenanceMode")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("ProductRevision")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ProductSerialNumber")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<byte>("Protocol")
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("Id");

                    b.HasIndex(new[] { "Drivername" }, "FK_DevicesList_DriverExCmdDefinitions");

                    b.ToTable("deviceslist", (string)null);
                });

            modelBuilder.Entity("TaldaLor.Common.Db.Function", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int?>("ActorTypeTypeId")
                        .HasColumnType("int");

                    b.Property<byte>("Category")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("ConditionalActionOperationId")
                        .HasColumnType("int");

                    b.Property<int?>("ConditionalActionSubFunctionFunctionId")
                        .HasColumnType("int");

                    b.Property<bool?>("DoNotShowCommunicationObjects")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Expandable")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("FanSpeedModeTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("FanSpeedStepTypeId")
                        .HasColumnType("int");

                    b.Property<bool>("HideGAType")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HideRelatedPropertyName")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("KnxRelatedPropertyName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("SensorTypeId")
                        .HasColumnType("int");

                    b.Property<string>("ShortNamingIndex")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ViewName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<byte>("UsageType")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("ValueDisplayFunctionId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex(new[] { "ConditionalActionSubFunctionFunctionId" }, "FK_Function_ConditionalActionFunctionDetail");

                    b.HasIndex(new[] { "ViewName" }, "FK_Function_DatapointType");

                    b.ToTable("function", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-Value",
                            ShortNamingIndex = "1.001",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20104"
                        },
                        new
                        {
                            Id = 2,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-Value",
                            ShortNamingIndex = "1.002",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20104"
                        },
                        new
                        {
                            Id = 3,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-Value",
                            ShortNamingIndex = "1.003",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20104"
                        },
                        new
                        {
                            Id = 4,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-RelativeDimming",
                            ShortNamingIndex = "1.004",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20102"
                        },
                        new
                        {
                            Id = 5,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-Value",
                            ShortNamingIndex = "1.005",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20104"
                        },
                        new
                        {
                            Id = 11,
                            Category = (byte)2,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            FanSpeedModeTypeId = 1,
                            FanSpeedStepTypeId = 1,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-FanSpeed",
                            ShortNamingIndex = "1.011",
                            Type = 2,
                            UsageType = (byte)3,
                            ViewName = "DPT-20110"
                        },
                        new
                        {
                            Id = 12,
                            Category = (byte)2,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            FanSpeedModeTypeId = 2,
                            FanSpeedStepTypeId = 2,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-FanSpeed",
                            ShortNamingIndex = "1.012",
                            Type = 2,
                            UsageType = (byte)3,
                            ViewName = "DPT-20110"
                        },
                        new
                        {
                            Id = 15,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-SatpointShift",
                            ShortNamingIndex = "1.015",
                            Type = 3,
                            UsageType = (byte)3,
                            ViewName = "DPT-20129"
                        },
                        new
                        {
                            Id = 16,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-DHWMode",
                            ShortNamingIndex = "1.016",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20112"
                        },
                        new
                        {
                            Id = 17,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-HVACMode",
                            ShortNamingIndex = "1.017",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20113"
                        },
                        new
                        {
                            Id = 18,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-BuildingMode",
                            ShortNamingIndex = "1.018",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20116"
                        },
                        new
                        {
                            Id = 19,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-OccMode",
                            ShortNamingIndex = "1.019",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20117"
                        },
                        new
                        {
                            Id = 20,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-TenantStatus",
                            ShortNamingIndex = "1.020",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20119"
                        },
                        new
                        {
                            Id = 21,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-BuildingStatus",
                            ShortNamingIndex = "1.021",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20120"
                        },
                        new
                        {
                            Id = 22,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-CatEOST",
                            ShortNamingIndex = "1.022",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20121"
                        },
                        new
                        {
                            Id = 23,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-Preset",
                            ShortNamingIndex = "1.023",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20122"
                        },
                        new
                        {
                            Id = 24,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-BMISensorStatus",
                            ShortNamingIndex = "1.024",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20123"
                        },
                        new
                        {
                            Id = 25,
                            Category = (byte)1,
                            DoNotShowCommunicationObjects = false,
                            Expandable = false,
                            HideGAType = false,
                            HideRelatedPropertyName = false,
                            KnxRelatedPropertyName = "CO-SommerBits",
                            ShortNamingIndex = "1.025",
                            Type = 1,
                            UsageType = (byte)3,
                            ViewName = "DPT-20122"
                        });
                });

            modelBuilder.Entity("TaldaLor.Common.Db.HVACStages", b =>
                {
                    b.Property<int>("DevicesList")
                        .HasColumnType("int");

                    b.Property<byte>("FanStage")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("CoolingStageDevice")
                        .HasColumnType("int");

                    b.Property<int?>("HeatingStageDevice")
                        .HasColumnType("int");

                    b.Property<int?>("OutdoorUnitDevice")
                        .HasColumnType("int");

                    b.HasKey("DevicesList");

                    b.HasIndex(new[] { "CoolingStageDevice" }, "FK_DevicesList_CoolingStageDevice");

                    b.HasIndex(new[] { "HeatingStageDevice" }, "FK_DevicesList_HeatingStageDevice");

                    b.HasIndex(new[] { "OutdoorUnitDevice" }, "FK_DevicesList_OutdoorUnitDevice");

                    b.ToTable("hvacstages", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int?>("CommObjectId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("FunctionId")
                        .HasColumnType("int");

                    b.Property<double?>("Max_Value")
                        .HasColumnType("double");

                    b.Property<double?>("Maximum_Value")
                        .HasColumnType("double");

                    b.Property<double?>("Min_Value")
                        .HasColumnType("double");

                    b.Property<double?>("Minimum_Value")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.HasIndex(new[] { "CommObjectId" }, "FK_DeviceAction_COCommunicationObject");

                    b.HasIndex(new[] { "DeviceId" }, "FK_DeviceAction_Device");

                    b.HasIndex(new[] { "FunctionId" }, "FK_DeviceAction_Function");

                    b.ToTable("deviceaction", (string)null);
                });

            modelBuilder.Entity("TaldaLor.Common.Db.CommunicationObject", b =>
                {
                    b.HasOne("TaldaLor.Common.Db.Datapoint", "Datapoint")
                        .WithMany("CommunicationObjects")
                        .HasForeignKey("Objectbase")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_CommunicationObject_Datapoint");

                    b.HasOne("TaldaLor.Common.Db.DevicesList", "Taldalor")
                        .WithMany("CommunicationObjects")
                        .HasForeignKey("TaldalorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_CommunicationObject_DeviceList");

                    b.Navigation("Datapoint");

                    b.Navigation("Taldalor");
                });

            modelBuilder.Entity("TaldaLor.Common.Db.Datapoint", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DatapointType", "DatapointtypeNavigation")
                        .WithMany("Datapoints")
                        .HasForeignKey("Datapointtype")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("FK_Datapoint_Datapointtype");

                    b.Navigation("DatapointtypeNavigation");
                });

            modelBuilder.Entity("TaldaLor.Common.Db.DatapointFunction", b =>
                {
                    b.HasOne("TaldaLor.Common.Db.Datapoint", "DatapointKeyNavigation")
                        .WithMany("DatapointFunctions")
                        .HasForeignKey("DatapointKey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_DatapointFunction_Datapoint");

                    b.HasOne("TaldaLor.Common.Db.Function", "Function")
                        .WithMany("DatapointFunctions")
                        .HasForeignKey("FunctionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_DatapointFunction_Function");

                    b.Navigation("DatapointKeyNavigation");

                    b.Navigation("Function");
                });

            modelBuilder.Entity("TaldaLor.Common.Db.DevicesList", b =>
                {
                    b.HasOne("TaldaLor.Common.Db.DriverExCmdDefinition", "DrivernameNavigation")
                        .WithMany("DevicesLists")
                        .HasForeignKey("Drivername")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_DevicesList_DriverExCmdDefinitions");

                    b.Navigation("DrivernameNavigation");
                });

            modelBuilder.Entity("TaldaLor.Common.Db.Function", b =>
                {
                    b.HasOne("TaldaLor.Common.Db.ConditionalActionFunctionDetail", "ConditionalActionSubFunctionFunction")
                        .WithOne("Function")
                        .HasForeignKey("TaldaLor.Common.Db.Function", "ConditionalActionSubFunctionFunctionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_Function_ConditionalActionFunctionDetail");

                    b.HasOne("YOUVI.Database.DAL.Models.DatapointType", "ViewNameNavigation")
                        .WithMany("Functions")
                        .HasForeignKey("ViewName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_Function_DatapointType");

                    b.Navigation("ConditionalActionSubFunctionFunction");

                    b.Navigation("ViewNameNavigation");
                });

            modelBuilder.Entity("TaldaLor.Common.Db.HVACStages", b =>
                {
                    b.HasOne("TaldaLor.Common.Db.DevicesList", "CoolingStageDeviceNavigation")
                        .WithMany("HVACStageCoolingStageDeviceNavigations")
                        .HasForeignKey("CoolingStageDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_DevicesList_CoolingStageDevice");

                    b.HasOne("TaldaLor.Common.Db.DevicesList", "DevicesListNavigation")
                        .WithOne("HVACStagesDevicesListNavigation")
                        .HasForeignKey("TaldaLor.Common.Db.HVACStages", "DevicesList")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_HVACStages_DevicesList");

                    b.HasOne("TaldaLor.Common.Db.DevicesList", "HeatingStageDeviceNavigation")
                        .WithMany("HVACStageHeatingStageDeviceNavigations")
                        .HasForeignKey("HeatingStageDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_DevicesList_HeatingStageDevice");

                    b.HasOne("TaldaLor.Common.Db.DevicesList", "OutdoorUnitDeviceNavigation")
                        .WithMany("HVACStageOutdoorUnitDeviceNavigations")
                        .HasForeignKey("OutdoorUnitDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_DevicesList_OutdoorUnitDevice");

                    b.Navigation("CoolingStageDeviceNavigation");

                    b.Navigation("DevicesListNavigation");

                    b.Navigation("HeatingStageDeviceNavigation");

                    b.Navigation("OutdoorUnitDeviceNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("TaldaLor.Common.Db.CommunicationObject", "CommObject")
                        .WithMany("DeviceActions")
                        .HasForeignKey("CommObjectId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_DeviceAction_COCommunicationObject");

                    b.HasOne("TaldaLor.Common.Db.DevicesList", "Device")
                        .WithMany("DeviceActions")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_DeviceAction_Device");

                    b.HasOne("TaldaLor.Common.Db.Function", "Function")
                        .WithMany("DeviceActions")
                        .HasForeignKey("FunctionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_DeviceAction_Function");

                    b.Navigation("CommObject");

                    b.Navigation("Device");

                    b.Navigation("Function");
                });

            modelBuilder.Entity("TaldaLor.Common.Db.CommunicationObject", b =>
                {
                    b.Navigation("DeviceActions");
                });

            modelBuilder.Entity("TaldaLor.Common.Db.ConditionalActionFunctionDetail", b =>
                {
                    b.Navigation("Function");
                });

            modelBuilder.Entity("TaldaLor.Common.Db.Datapoint", b =>
                {
                    b.Navigation("CommunicationObjects");

                    b.Navigation("DatapointFunctions");
                });

            modelBuilder.Entity("TaldaLor.Common.Db.DevicesList", b =>
                {
                    b.Navigation("CommunicationObjects");

                    b.Navigation("DeviceActions");

                    b.Navigation("HVACStageCoolingStageDeviceNavigations");

                    b.Navigation("HVACStageHeatingStageDeviceNavigations");

                    b.Navigation("HVACStageOutdoorUnitDeviceNavigations");

                    b.Navigation("HVACStagesDevicesListNavigation");
                });

            modelBuilder.Entity("TaldaLor.Common.Db.DriverExCmdDefinition", b =>
                {
                    b.Navigation("DevicesLists");
                });

            modelBuilder.Entity("TaldaLor.Common.Db.Function", b =>
                {
                    b.Navigation("DatapointFunctions");

                    b.Navigation("DeviceActions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DatapointType", b =>
                {
                    b.Navigation("Datapoints");

                    b.Navigation("Functions");
                });
#pragma warning restore 612, 618
        }
    }
}
