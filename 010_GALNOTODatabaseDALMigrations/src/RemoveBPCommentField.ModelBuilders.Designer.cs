using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RemoveBPCommentField : Migration
    {
        [Serializable]
        private sealed class lh
        {
            internal void jks(EntityTypeBuilder b) { b.Property<int>("Id"); }
            internal void jkt(EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                b.HasKey("Id");
                b.ToTable("Device");
                b.Property<string>("AdpObjId").HasMaxLength(177);
                b.Property<string>("AdsIp").HasMaxLength(177);
                b.Property<int>("AdsPort");
                b.Property<string>("ContractNumber").HasMaxLength(178);
                b.Property<short>("DeviceType").HasColumnType("int(5)");
                b.Property<int>("HubId");
                b.Property<string>("Name").HasMaxLength(178);
            }
            internal void jku(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.HasKey("Id");
                b.ToTable("DeviceValueChange");
                b.Property<short?>("ActualAlarmSeverity").HasColumnType("int(3)");
                b.Property<string>("ActualDisplayText").HasMaxLength(179);
                b.Property<string>("ActualStatus").HasMaxLength(22);
                b.Property<int?>("DeviceId");
                b.HasIndex("DeviceId");
                b.HasIndex("UserId");
                b.Property<string>("IOTEdgeDeviceName").IsRequired().HasMaxLength(142);
                b.Property<int>("SymbolId");
                b.Property<short>("ValueType").HasColumnType("int(3)");
            }
            internal void jkv(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.HasKey("Id");
                b.ToTable("DeviceValueState");
                b.Property<string>("Decimal").IsRequired();
                b.Property<short>("Enable").HasColumnType("tinyint(1)");
                b.Property<string>("Float");
                b.Property<string>("Integer");
                b.Property<short>("LastIteration").HasColumnType("tinyint(1)");
                b.Property<int>("Order");
                b.Property<string>("Text").HasMaxLength(177);
                b.Property<string>("TextColor").HasMaxLength(177);
                b.HasData(new { Id = 1, AdsSymbol = "", BackgroundColor = "#FFFFFF", Enable = (short)0, LastIteration = (short)0, TextColor = "#000000" });
            }
            internal void jkw(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.HasKey("Id");
                b.ToTable("DeviceValueStateValueChange");
                b.Property<int>("DeviceValueStateId");
                b.HasIndex("DeviceValueStateId");
                b.Property<int?>("DeviceValueChangeId");
                b.HasIndex("DeviceValueChangeId");
                b.Property<short>("Enable").HasColumnType("tinyint(1)");
                b.Property<string>("IOTEdgeDeviceName").HasMaxLength(124);
                b.Property<string>("SymbolName").HasMaxLength(76);
            }
            internal void jkx(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.HasKey("Id");
                b.ToTable("ErrorMessage");
                b.Property<byte[]>("EventOneMessage");
                b.Property<byte[]>("EventTwoMessage");
                b.Property<byte[]>("ExportImportMessage");
                b.Property<double>("ExportImportsumma");
                b.Property<double>("Instandhaltungroutine");
                b.Property<double>("Parametrierungssumma");
                b.Property<double>("Synchronisierungssumma");
                b.Property<double>("TeleranalogieSumma");
                b.Property<double>("TeleneweingangSumma");
                b.Property<double>("TelesteuerungSumma");
                b.Property<double>("TelestellgliederSumma");
                b.Property<double>("Tgw_tmw_Summa");
                b.Property<double>("Datensicherung");
            }
            internal void jky(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.HasKey("Id");
                b.ToTable("Hub");
                b.Property<string>("ContractNumber").IsRequired().HasMaxLength(178);
                b.HasAlternateKey("ContractNumber").HasName("ContractNumber");
                b.Property<byte[]>("LastRestartTimestamp").IsRequired().HasMaxLength(173);
                b.Property<string>("MQTTPassword").IsRequired().HasMaxLength(177);
                b.Property<string>("MQTTUsername").HasMaxLength(177);
            }
            internal void jkz(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueStateValueChange", "DeviceValueChange").WithMany("Children").HasForeignKey("Hub_DeviceValueChange_Id").HasConstraintName("Hub_DeviceValueChange_DeviceValueChange_Id").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueStateValueChange", "DeviceValueState").WithMany("Children").HasForeignKey("Hub_DeviceValueChange_Child_Id").HasConstraintName("Hub_DeviceValueChange_Child_DeviceValueState_Children_ChildId").OnDelete(DeleteBehavior.Cascade);
            }
            internal void jla(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany("DeviceValueStates").HasForeignKey("Device_ValueState_Id").HasConstraintName("Device_DeviceValueStateEntity_DeviceId").OnDelete(DeleteBehavior.Cascade);
            }
            internal void jlb(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueStateValueChange", "DeviceValueState").WithMany("Parents").HasForeignKey("Hub_DeviceValueChange_Child_Id").OnDelete(DeleteBehavior.Cascade);
            }
            internal void jlc(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithOne("DeviceValueState").HasForeignKey("GALNOTO.Database.DAL.Models.DeviceValueState", "DeviceId").HasConstraintName("Device_DeviceValueState_DeviceId").OnDelete(DeleteBehavior.Cascade);
            }
            internal void jld(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueState", "DeviceValueState").WithOne("DeviceValueStateValueChange").HasForeignKey("GALNOTO.Database.DAL.Models.DeviceValueStateValueChange", "DeviceValueStateId").HasConstraintName("DeviceValueState_DeviceValueState_ValueChangeId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("GALNOTO.Database.DAL.Models.Hub", "Hub").WithMany("DeviceValueStateValueChanges").HasForeignKey("HubEntity_DeviceValueStateEntity_Id").HasConstraintName("DeviceValueState_HubEntity_HubId").OnDelete(DeleteBehavior.Cascade);
            }
            internal void jle(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithOne("DeviceValueState").HasForeignKey("GALNOTO.Database.DAL.Models.DeviceValueChange", "DeviceId").HasConstraintName("Device_DeviceValueChangeId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("GALNOTO.Database.DAL.Models.Hub", "Hub").WithMany("DeviceValueChanges").HasForeignKey("HubEntity_DeviceValueChange_Id").HasConstraintName("DeviceValueChange_HubEntity_HubId").OnDelete(DeleteBehavior.Cascade);
            }
            internal void jlf(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Hub", "Hub").WithMany("Devices").HasForeignKey("Hub_DeviceEntity_Id").HasConstraintName("Hub_Device_HubId").OnDelete(DeleteBehavior.Cascade);
            }
            internal void jlg(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Hub", "Hub").WithMany("Statuses").HasForeignKey("Hub_StatusEntity_HubEntity_Id").HasConstraintName("Hub_Status_HubId").OnDelete(DeleteBehavior.Cascade);
            }
        }
    }
}
