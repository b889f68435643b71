namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Models;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    public partial class AddedDaemonProcessType : Migration
    {
         private  sealed partial class mc
        {
        
			internal void qng(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                        {
                            b.Property<int>("Id").ValueGeneratedOnAdd();
                        
			                    b.Property<int>("DeviceTypeProcessId");
			                
			                    b.Property<int>("ProcessTypeId");
			                
			                    b.Property<int?>("ProcessUserId");
			                
			                    b.Property<string>("Project")
			                        .HasMaxLength(100);
			                
			                    b.Property<int>("DeviceTypeId");
			                
			                    b.HasKey("Id");
			                
			                    b.HasIndex("ProcessTypeId");
			                
			                    b.HasIndex("ProcessUserId");
			                
			                    b.ToTable("DeviceTypeProcessRel");
			                }
			internal void qnh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                        {
                            b.Property<int>("Id").ValueGeneratedOnAdd();
                        
 			                    b.Property<int>("ActionId");
 			                
			                    b.Property<string>("Comment")
			                        .HasMaxLength(200);
			                
			                    b.Property<string>("Pcname")
			                        .HasMaxLength(19);
			                
			                    b.Property<int>("Code");
			                
			                    b.Property<string>("UserName")
			                        .HasMaxLength(100);
			                
			                    b.Property<string>("Details")
			                        .HasMaxLength(200);
			                
			                    b.ToTable("HmiLogs");
			                
			                    b.HasKey("Id");
			                
			                    b.HasIndex("ActionId");
			                }
			internal void qni(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                        {
                            b.Property<long>("Id").ValueGeneratedOnAdd();
                        
			                    b.Property<int>("Action");
			                
			                    b.Property<int>("AssignmentFlags");
 			                
			                    b.Property<int>("AuxFlags");
			                
			                    b.Property<int>("FlashflagsPowerup");
			                
			                    b.Property<int>("FlashflagsShutdown");
			                
			                    b.Property<int>("Index");
			                
			                    b.Property<int>("KeyBit");
			                
			                    b.Property<int>("Length");
			                
			                    b.Property<int>("Mask");
			                
			                    b.Property<int>("Reserved");
			                
			                    b.Property<int>("RetryCycles");
			                
			                    b.Property<int>("ShiftCount");

 			                    b.Property<byte[]>("SubnetId")
				                        .IsRequired();
				                
				                    b.Property<int>("SubnetType");
				                
				                    b.Property<int>("Template");
				                
				                    b.Property<DateTime>("Timestamp")
				                        .IsConcurrencyToken();
				                
				                    b.Property<byte>("TopologyType");
				                
				                    b.Property<byte>("Type");
				                
			                    b.ToTable("DeviceType");
			                
			                    b.HasKey("Id");
			                
			                    b.HasIndex("Timestamp")
			                        .IsUnique();

			                    b.HasIndex("TopologyType", "SubnetType", "SubnetId", "Type", "Template");
		                }
		  internal void qnj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd();
			
				b.Property<int>("CodeOrigin");
			
				b.Property<string>("Comment")
					.IsRequired()
					.HasMaxLength(142);
			
				b.Property<short>("CriticalErrorCode")
					.HasColumnType("smallint");
			
				b.Property<int>("DeviceId");

				b.ToTable("ShlHistory");
			
				b.HasKey("Id");
			
				b.HasIndex("DeviceId");
			}
		internal void qnk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd();
			
				b.Property<int>("DoubleBit");
			
				b.Property<string>("Name")
					.HasMaxLength(170);
			
				b.Property<string>("Comment")
					.HasMaxLength(170);

				b.ToTable("TwoBit");
			
				b.HasKey("Id");
			
				b.HasIndex("DoubleBit");
			}
		internal void qnl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd();
			
				b.Property<string>("ActionType")
					.HasMaxLength(170);
			
				b.Property<string>("Comment")
					.HasMaxLength(170);
			
				b.Property<int>("Counter");
			
				b.ToTable("LogicError");
			
				b.HasKey("Id");
			
				b.HasIndex("ActionType", "Counter")
					.IsUnique();
			}
		internal void qnm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>("Id");
			
				b.Property<int?>("BlockVariableId");
			
				b.Property<short?>("CollectMode")
					.HasColumnType("smallint");
			
				b.Property<short?>("ErrorMode")
					.HasColumnType("smallint");
			
				b.Property<TimeSpan>("ConnectionTime");
			
				b.Property<int>("Length");
			
				b.Property<DateTime?>("LogicVariableLog")
					.HasColumnType("datetime");
			
				b.Property<int?>("LogicVariableLogIndex");
			
				b.Property<short?>("LogicVariableLogMode")
					.HasColumnType("smallint");
			
				b.Property<short?>("MaxRepetitions")
					.HasColumnType("smallint");
			
				b.Property<int>("MemoryOffset");
			
				b.Property<short?>("OidIndex")
					.HasColumnType("smallint");
			
				b.Property<short?>("RetryCycles")
					.HasColumnType("smallint");
			
				b.Property<short?>("ScanTime")
					.HasColumnType("smallint");

				b.ToTable("DeviceValueChange");
			
				b.HasKey("Id");
			
				b.HasIndex("MemoryOffset");
			}
		internal void qnn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>("Id");
			
				b.Property<string>("Name")
					.IsRequired()
					.HasMaxLength(177);

				b.ToTable("Icon");

				b.HasKey("Id");

				b.HasData(
					new
					{
						Id = 0,
						Name = "Error"
					},
					new
					{
						Id = 1,
						Name = "OnOff"
					},
					new
					{
						Id = 4,
						Name = "ProcessSoftware"
					},
					new
					{
						Id = 13,
						Name = "IO"
					},
					new
					{
						Id = 16,
						Name = "OpenCloud"
					},
					new
					{
						Id = 17,
						Name = "OPC_UA_Device"
					});
			}
        }
    }
}
