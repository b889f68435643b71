using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
  public partial class ExtendPanelClientInformation : Migration
  {
    private sealed partial class me
    {
      internal void rjq(EntityTypeBuilder b)
      {
        b.Property<int>("Id")
         .ValueGeneratedOnAdd();
        b.Property<short>("ErrorCode")
         .HasColumnType("smallint");
        b.Property<string>("Description")
         .IsRequired()
         .HasMaxLength(80);
        b.HasKey("Id");
        b.ToTable("DeviceValueChange");
        b.HasData(
          new
          {
            Id = 1,
            ErrorCode = (short)1,
            Description = "Read"
          },
          new
          {
            Id = 2,
            ErrorCode = (short)1,
            Description = "Write"
          },
          new
          {
            Id = 3,
            ErrorCode = (short)1,
            Description = "ReadWrite"
          });
      }

      internal void rjr(EntityTypeBuilder b)
      {
        b.Property<int>("Id")
         .ValueGeneratedOnAdd();
        b.Property<DateTime>("PackageValidTo");
        b.HasKey("Id");
        b.ToTable("MobileAccountLevel");
        b.HasData(
          new
          {
            Id = 1,
            PackageValidTo = new DateTime(2021, 4, 30, 0, 0, 0, 0, DateTimeKind.Unspecified)
          });
      }

      internal void rjs(EntityTypeBuilder b)
      {
        b.Property<int>("Id");
        b.Property<string>("Description")
         .IsRequired()
         .HasMaxLength(80);
        b.HasKey("Id");
        b.ToTable("DeviceQueueProcessDirection");
        b.HasData(
          new
          {
            Id = 0,
            Description = "Undefined"
          },
          new
          {
            Id = 1,
            Description = "Incoming"
          },
          new
          {
            Id = 2,
            Description = "Outgoing"
          },
          new
          {
            Id = 3,
            Description = "Internal"
          },
          new
          {
            Id = 4,
            Description = "Both"
          });
      }

      internal void rjt(EntityTypeBuilder b)
      {
        b.Property<int>("Id");
        b.Property<int>("BufferSize");
        b.Property<int>("ControlAction");
        b.HasKey("Id");
        b.HasIndex("BufferSize");
        b.HasIndex("ControlAction");
        b.ToTable("EnumEpsDutySingleControlValueType");
      }

      internal void rju(EntityTypeBuilder b)
      {
        b.Property<int>("Id");
        b.Property<string>("Name")
         .IsRequired()
         .HasMaxLength(80);
        b.HasKey("Id");
        b.ToTable("BacnetApduAbortReason");
        b.HasData(
          new
          {
            Id = 0,
            Name = "Other"
          },
          new
          {
            Id = 1,
            Name = "BufferOverflow"
          },
          new
          {
            Id = 2,
            Name = "InvalidApduInThisState"
          });
      }

      internal void rjv(EntityTypeBuilder b)
      {
        b.Property<int>("Id");
        b.Property<string>("Name")
         .IsRequired()
         .HasMaxLength(80);
        b.HasKey("Id");
        b.ToTable("ConfigurationTypeSetting");
        b.HasData(
          new
          {
            Id = 0,
            Name = "None"
          },
          new
          {
            Id = 1,
            Name = "uint8"
          },
          new
          {
            Id = 2,
            Name = "uint16"
          },
          new
          {
            Id = 3,
            Name = "uint32"
          },
          new
          {
            Id = 4,
            Name = "uint64"
          },
          new
          {
            Id = 5,
            Name = "sint8"
          },
          new
          {
            Id = 6,
            Name = "sint16"
          },
          new
          {
            Id = 7,
            Name = "sint32"
          });
      }

      internal void rjw(EntityTypeBuilder b)
      {
        b.Property<int>("Id");
        b.Property<string>("Name")
         .HasColumnType("longtext");
        b.HasKey("Id");
        b.ToTable("EnumEpsDutyModulePord");
      }

      internal void rjx(EntityTypeBuilder b)
      {
        b.Property<int>("Id");
        b.Property<string>("Name")
         .IsRequired()
         .HasMaxLength(80);
        b.HasKey("Id");
        b.ToTable("EnumShlPrognosisOperationMode");
        b.HasData(
          new
          {
            Id = 1,
            Name = "Warten"
          },
          new
          {
            Id = 2,
            Name = "Normal"
          },
          new
          {
            Id = 3,
            Name = "Notbetrieb"
          });
      }

      internal void rjy(EntityTypeBuilder b)
      {
        b.Property<int>("Id");
        b.Property<string>("Description")
         .IsRequired()
         .HasMaxLength(80);
        b.HasKey("Id");
        b.ToTable("DeviceRebootType");
        b.HasData(
          new
          {
            Id = 0,
            Description = "Did the device respond to ICMP?"
          },
          new
          {
            Id = 1,
            Description = "Did the device connect to the JBUS/Mobus network?"
          });
      }

      internal void rjz(EntityTypeBuilder b)
      {
        b.Property<int>("Id");
        b.Property<string>("Name")
         .IsRequired()
         .HasMaxLength(80);
        b.HasKey("Id");
        b.ToTable("EnumOppVesselCategory");
        b.HasData(
          new
          {
            Id = 0,
            Name = "No Code"
          },
          new
          {
            Id = 1,
            Name = "Civilian"
          },
          new
          {
            Id = 2,
            Name = "Other"
          });
      }

      internal void rkb(EntityTypeBuilder b)
      {
        b.Property<int>("Id");
        b.Property<short>("Select")
         .HasColumnType("smallint");
        b.HasKey("Id");
        b.ToTable("DeviceTypeSetting");
        b.HasData(
          new
          {
            Id = 0,
            Select = (short)0
          },
          new
          {
            Id = 1,
            Select = (short)0
          });
      }
    }
  }
}
