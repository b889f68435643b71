using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210728123428_RemoveManuallyAddedSoundSystem")]
    public partial class RemoveManuallyAddedSoundSystem : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "5.0.8");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TYpAppGroup", b =>
                {
                    b.Property<int>("AppGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("AppGroupID");

                    b.Property<string>("AppGroupDescription")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int")
                        .HasColumnName("DeviceID");

                    b.Property<string>("Name")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("AppGroupId");

                    b.HasIndex("DeviceId");

                    b.ToTable("typ_AppGroup", "dratevia_yxp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TypAppGroupApp", b =>
                {
                    b.Property<int>("AppId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("AppID");

                    b.Property<int?>("AppGroupId")
                        .HasColumnType("int")
                        .HasColumnName("AppGroupID");

                    b.Property<string>("AppUsage")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("CameraVideoInactivityTime")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int")
                        .HasColumnName("DeviceID");

                    b.Property<string>("Name")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int?>("SoundSystemId")
                        .HasColumnType("int")
                        .HasColumnName("SoundSystemID");

                    b.HasKey("AppId");

                    b.HasIndex("AppGroupId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("SoundSystemId");

                    b.ToTable("typ_AppGroupApp", "dratevia_yxp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TypAppGroupAppPlace", b =>
                {
                    b.Property<int>("AppId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("AppID");

                    b.Property<int>("EdgingGreen")
                        .HasColumnType("int");

                    b.Property<int>("EdgingRed")
                        .HasColumnType("int");

                    b.Property<int>("LineMark")
                        .HasColumnType("int");

                    b.HasKey("AppId");

                    b.ToTable("typ_AppGroupAppPlace", "dratevia_yxp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TypAppGroupAppVisu", b =>
                {
                    b.Property<int>("AppId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("AppID");

                    b.Property<int?>("StandbyImageID")
                        .HasColumnType("int");

                    b.HasKey("AppId");

                    b.ToTable("typ_AppGroupAppVisu", "dratevia_yxp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TypConnector", b =>
                {
                    b.Property<int>("ConnectorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ConnectorID");

                    b.Property<string>("ConnectorDescription")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("ConnectorPosition")
                        .HasColumnType("int");

                    b.Property<int>("ConnectorType")
                        .HasColumnType("int");

                    b.Property<int>("DefaultActive")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int?>("SoundSystemId")
                        .HasColumnType("int")
                        .HasColumnName("SoundSystemID");

                    b.HasKey("ConnectorId");

                    b.HasIndex("SoundSystemId");

                    b.ToTable("typ_Connector", "dratevia_yxp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TypDeviceAdditional", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("DeviceID");

                    b.Property<int>("BackDesign")
                        .HasColumnType("int");

                    b.Property<int>("BackgroundImageId")
                        .HasColumnType("int")
                        .HasColumnName("BackgroundImageID");

                    b.Property<int?>("CameraScreenId")
                        .HasColumnType("int")
                        .HasColumnName("CameraScreenID");

                    b.Property<int>("CameraVideoInactivityTime")
                        .HasColumnType("int");

                    b.Property<int>("DateBackground")
                        .HasColumnType("int");

                    b.Property<int>("DateColor")
                        .HasColumnType("int");

                    b.Property<int>("DesignerMode")
                        .HasColumnType("int");

                    b.Property<int>("DimActive")
                        .HasColumnType("int");

                    b.Property<int>("DimStart")
                        .HasColumnType("int");

                    b.Property<int>("DimTime")
                        .HasColumnType("int");

                    b.Property<int>("EdgingGreen")
                        .HasColumnType("int");

                    b.Property<int>("EdgingRed")
                        .HasColumnType("int");

                    b.Property<int>("Font")
                        .HasColumnType("int");

                    b.Property<int>("FontSize")
                        .HasColumnType("int");

                    b.Property<int>("IconColor")
                        .HasColumnType("int");

                    b.Property<int>("IdleTime")
                        .HasColumnType("int");

                    b.Property<int>("KeypadBackground")
                        .HasColumnType("int");

                    b.Property<int>("LanguageID")
                        .HasColumnType("int");

                    b.Property<int>("LineMark")
                        .HasColumnType("int");

                    b.Property<int>("MsgColor")
                        .HasColumnType("int");

                    b.Property<int>("MsgColorError")
                        .HasColumnType("int");

                    b.Property<int>("MsgTextError")
                        .HasColumnType("int");

                    b.Property<int>("MsgTextInfo")
                        .HasColumnType("int");

                    b.Property<int>("MsgTextWarning")
                        .HasColumnType("int");

                    b.Property<int>("OptionsFont")
                        .HasColumnType("int");

                    b.Property<int>("SelNavBackgroundActive")
                        .HasColumnType("int");

                    b.Property<int?>("SoundSystemId")
                        .HasColumnType("int")
                        .HasColumnName("SoundSystemID");

                    b.Property<int>("StandbyActive")
                        .HasColumnType("int");

                    b.Property<int>("StatusbarInactiveT")
                        .HasColumnType("int");

                    b.Property<int>("TimeBackground")
                        .HasColumnType("int");

                    b.Property<int>("TimeColor")
                        .HasColumnType("int");

                    b.Property<int>("TimeFormat")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.HasIndex("CameraScreenId");

                    b.HasIndex("SoundSystemId");

                    b.ToTable("typ_DeviceAdditional", "dratevia_yxp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TypImage", b =>
                {
                    b.Property<int>("ImageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ImageID");

                    b.Property<string>("FilePath")
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000)");

                    b.Property<string>("ImageDescription")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("ImageType")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("ImageId");

                    b.ToTable("typ_Image", "dratevia_yxp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TypSoundSystem", b =>
                {
                    b.Property<int>("SoundSystemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("SoundSystemID");

                    b.Property<int>("Active")
                        .HasColumnType("int");

                    b.Property<int>("DefaultActive")
                        .HasColumnType("int");

                    b.Property<int>("DefaultSource")
                        .HasColumnType("int");

                    b.Property<int>("DefaultVolume")
                        .HasColumnType("int");

                    b.Property<string>("SoundSystemDescription")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("VolumeUnit")
                        .HasColumnType("int");

                    b.HasKey("SoundSystemId");

                    b.ToTable("typ_SoundSystem", "dratevia_yxp");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TypDeviceAdditional", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.TypCameraScreen", "CameraScreen")
                        .WithOne("TypDeviceAdditional")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TypDeviceAdditional", "CameraScreenId")
                        .HasConstraintName("FK_T_yp_DeviceAdditional_T_yp_CameraScreen")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TypAppGroupApp", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.TypAppGroup", "AppGroup")
                        .WithMany("TypAppGroupApps")
                        .HasForeignKey("AppGroupId")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });
#pragma warning restore 612, 618
        }
    }
}
