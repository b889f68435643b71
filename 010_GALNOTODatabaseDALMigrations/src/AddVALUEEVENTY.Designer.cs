using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220916093550_AddVALUEEVENTY")]
    partial class AddVALUEEVENTY
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommandLog", b =>
                {
                    b.Property<int>("idcommand_log")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("idcommand_log")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnName("time_stamp")
                        .HasColumnType("datetime");

                    b.Property<string>("cemi")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("command_message")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("destination_address")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("destination_device_family")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("destination_manufacturer")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("error_message")
                        .HasColumnType("TEXT");

                    b.Property<string>("host")
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.HasKey("idcommand_log");

                    b.ToTable("command_log");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventLog", b =>
                {
                    b.Property<int>("idevent_log")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("idevent_log")
                        .HasColumnType("int(11)");

                    b.Property<sbyte>("LogFlags")
                        .HasColumnName("log_flags")
                        .HasColumnType("TINYINT");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnName("time_stamp")
                        .HasColumnType("datetime");

                    b.Property<string>("datapoint_name")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("datapoint_translation_key")
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.Property<string>("device_family")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("device_name")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("device_translation_key")
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.Property<string>("group")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("mainGroup")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("tabGroup")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("unit")
                        .HasColumnType("VARCHAR(16)")
                        .HasMaxLength(16);

                    b.Property<string>("value")
                        .HasColumnType("TEXT");

                    b.HasKey("idevent_log");

                    b.ToTable("event_log");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionLog", b =>
                {
                    b.Property<int>("idfunction_log")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("idfunction_log")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnName("time_stamp")
                        .HasColumnType("datetime");

                    b.Property<string>("cemi")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("command_message")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("destination_address")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("destination_device_family")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("destination_manufacturer")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("error_message")
                        .HasColumnType("TEXT");

                    b.Property<string>("host")
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.HasKey("idfunction_log");

                    b.ToTable("function_log");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramLog", b =>
                {
                    b.Property<int>("idtelegram_log")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("idtelegram_log")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DataPointFunction")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DestinationAddress")
                        .HasColumnType("int(11)");

                    b.Property<string>("ErrorMessage")
                        .HasColumnName("error_message")
                        .HasColumnType("TEXT");

                    b.Property<string>("GroupObjectNumber")
                        .HasColumnType("VARCHAR(64)")
                        .HasMaxLength(64);

                    b.Property<bool?>("NextRequestInBusDevMonitor")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("ReceiveTimestamp")
                        .HasColumnType("datetime");

                    b.Property<int?>("SourceAddress")
                        .HasColumnType("int(11)");

                    b.Property<string>("Status")
                        .HasColumnType("VARCHAR(64)")
                        .HasMaxLength(64);

                    b.HasKey("idtelegram_log");

                    b.ToTable("telegram_log");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RelationType", b =>
                {
                    b.Property<int>("Idrelationtype")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("idrelation_type")
                        .HasColumnType("int(11)");

                    b.Property<string>("RelationsType")
                        .HasColumnName("relations_type")
                        .HasColumnType("TEXT");

                    b.HasKey("Idrelationtype");

                    b.ToTable("relation_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserLog", b =>
                {
                    b.Property<int>("iduser_log")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("iduser_log")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnName("time_stamp")
                        .HasColumnType("datetime");

                    b.Property<string>("email")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("error_msg")
                        .HasColumnType("TEXT");

                    b.Property<int?>("http_status_code")
                        .HasColumnType("int(11)");

                    b.Property<string>("ip")
                        .HasColumnType("VARCHAR(45)")
                        .HasMaxLength(45);

                    b.Property<string>("log_level")
                        .HasColumnType("VARCHAR(16)")
                        .HasMaxLength(16);

                    b.Property<string>("uri")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("user_agent")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.HasKey("iduser_log");

                    b.ToTable("user_log");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.View", b =>
                {
                    b.Property<int>("Idview")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("idview")
                        .HasColumnType("int(11)");

                    b.Property<string>("BottomViewControls")
                        .HasColumnName("bottom_view_controls")
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.Property<string>("MidViewControls")
                        .HasColumnName("mid_view_controls")
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.Property<string>("TopViewControls")
                        .HasColumnName("top_view_controls")
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.HasKey("Idview");

                    b.ToTable("view");
                });
            #pragma warning restore 612, 618
        }
    }
}
