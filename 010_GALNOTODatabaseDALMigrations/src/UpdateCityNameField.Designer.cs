namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL.Models;

    public partial class UpdateCityNameField : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CategoriesCmsFeature", b =>
                {
                    b.Property<int>("CategoryCmsFeatureId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CategoryId")
                        .HasColumnType("int(11)");

                    b.Property<short>("CmsFeatureId")
                        .HasColumnType("smallint(6)");

                    b.HasIndex("CmsFeatureId");

                    b.HasKey("CategoryCmsFeatureId");

                    b.ToTable("categories_cms_features");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Category", b =>
                {
                    b.Property<int>("CategoryId")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("CategoryIdParent")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<short?>("ViewTypeIdAdd")
                        .HasColumnType("smallint(3)");

                    b.Property<short?>("ViewTypeIdError")
                        .HasColumnType("smallint(3)");

                    b.Property<short?>("ViewTypeIdList")
                        .HasColumnType("smallint(3)");

                    b.Property<short?>("ViewTypeIdOverview")
                        .HasColumnType("smallint(3)");

                    b.Property<short?>("ViewTypeIdWait")
                        .HasColumnType("smallint(3)");

                    b.HasIndex("CategoryIdParent")
                        .IsUnique();

                    b.HasIndex("ViewTypeIdAdd");

                    b.HasIndex("ViewTypeIdError");

                    b.HasIndex("ViewTypeIdList");

                    b.HasIndex("ViewTypeIdOverview");

                    b.HasIndex("ViewTypeIdWait");

                    b.HasKey("CategoryId");

                    b.ToTable("categories");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CmsFeature", b =>
                {
                    b.Property<short>("CmsFeatureId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("CmsFeatureId");

                    b.ToTable("cms_features");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Aut")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("BuildingId")
                        .HasColumnType("int(2)");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("DeletedOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("FloorId")
                        .HasColumnType("int(2)");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<double>("Height")
                        .HasColumnType("double");

                    b.Property<int>("InterfaceDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSelected")
                        .HasColumnType("tinyint(1)");

                    b.Property<double>("Left")
                        .HasColumnType("double");

                    b.Property<string>("Name")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<double>("Scale")
                        .HasColumnType("double");

                    b.Property<double>("Top")
                        .HasColumnType("double");

                    b.Property<double>("Width")
                        .HasColumnType("double");

                    b.HasIndex("BuildingId");

                    b.HasIndex("FloorId");

                    b.HasKey("DeviceId");

                    b.ToTable("tbl_devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("TelegramId")
                        .HasColumnType("int(11)");

                    b.HasIndex("DeviceId");

                    b.HasIndex("TelegramId");

                    b.HasKey("DeviceValueChangeId");

                    b.ToTable("tbl_device_value_changes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconsCmsFeature", b =>
                {
                    b.Property<int>("IconCmsFeatureId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CmsFeatureId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("IconId")
                        .HasColumnType("smallint(6)");

                    b.HasKey("IconCmsFeatureId");

                    b.ToTable("icons_cms_features");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InterfaceDevice", b =>
                {
                    b.Property<int>("InterfaceDeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("InterfaceDeviceId");

                    b.ToTable("tbl_interface_devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OverviewElement", b =>
                {
                    b.Property<int>("OverviewElementId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CategoryId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Content")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("TypeId")
                        .HasColumnType("int");

                    b.HasIndex("TypeId");

                    b.HasKey("OverviewElementId");

                    b.ToTable("overview_elements");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OverviewElementType", b =>
                {
                    b.Property<int>("TypeId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("TypeId");

                    b.ToTable("overview_element_types");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.Property<int>("TelegramId")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("Accurancy")
                        .HasColumnType("double");

                    b.Property<string>("AttributeKey")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("AttributeValue")
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("DestGroupAddress")
                        .HasColumnType("int(11)");

                    b.Property<string>("DestPhysicalAddress")
                        .HasColumnType("varchar(36)");

                    b.Property<int>("DomainAddress")
                        .HasColumnType("int(11)");

                    b.Property<string>("Floor")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Group")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<bool>("IsSender")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsValueChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Procedure")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("SourceAddress")
                        .HasColumnType("int(11)");

                    b.Property<string>("SourcePhysicalAddress")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<int>("SystemStateId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Text")
                        .HasColumnType("text");

                    b.Property<string>("Topic")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ValueType")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("TelegramId");

                    b.ToTable("tbl_telegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Variable", b =>
                {
                    b.Property<int>("VariableId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasMaxLength(48)
                        .HasColumnType("varchar(48)");

                    b.Property<int?>("StateTelegramId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Type")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("VariableAttributeId")
                        .HasColumnType("int(11)");

                    b.HasIndex("StateTelegramId");

                    b.HasIndex("VariableAttributeId");

                    b.HasKey("VariableId");

                    b.ToTable("tbl_variables");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewType", b =>
                {
                    b.Property<short>("ViewTypeId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(28)
                        .HasColumnType("varchar(28)");

                    b.HasKey("ViewTypeId");

                    b.ToTable("view_types");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Widget", b =>
                {
                    b.Property<int>("WidgetId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CategoryId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Content")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("WidgetTypeId")
                        .HasColumnType("int");

                    b.HasIndex("CategoryId")
                        .IsUnique();

                    b.HasIndex("WidgetTypeId");

                    b.HasKey("WidgetId");

                    b.ToTable("widgets");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WidgetType", b =>
                {
                    b.Property<int>("TypeId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("TypeId");

                    b.ToTable("widget_types");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CategoriesCmsFeature", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CmsFeature", "CmsFeature")
                        .WithMany("CategoriesCmsFeatures")
                        .HasForeignKey("CmsFeatureId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("CmsFeature");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Category", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Category", "CategoryIdParentNavigation")
                        .WithOne("InverseCategoryIdParentNavigation")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Category", "CategoryIdParent");

                    b.HasOne("YOUVI.Database.DAL.Models.ViewType", "ViewTypeIdAddNavigation")
                        .WithMany()
                        .HasForeignKey("ViewTypeIdAdd")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.ViewType", "ViewTypeIdErrorNavigation")
                        .WithMany()
                        .HasForeignKey("ViewTypeIdError")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.ViewType", "ViewTypeIdListNavigation")
                        .WithMany()
                        .HasForeignKey("ViewTypeIdList")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.ViewType", "ViewTypeIdOverviewNavigation")
                        .WithMany()
                        .HasForeignKey("ViewTypeIdOverview")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.ViewType", "ViewTypeIdWaitNavigation")
                        .WithMany()
                        .HasForeignKey("ViewTypeIdWait")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("CategoryIdParentNavigation");

                    b.Navigation("ViewTypeIdAddNavigation");

                    b.Navigation("ViewTypeIdErrorNavigation");

                    b.Navigation("ViewTypeIdListNavigation");

                    b.Navigation("ViewTypeIdOverviewNavigation");

                    b.Navigation("ViewTypeIdWaitNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.OverviewElement", "Building")
                        .WithMany("DevicesBuilding")
                        .HasForeignKey("BuildingId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.OverviewElement", "Floor")
                        .WithMany("DevicesFloor")
                        .HasForeignKey("FloorId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Building");

                    b.Navigation("Floor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Telegram", "Telegram")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("TelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("Telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OverviewElement", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.OverviewElementType", "Type")
                        .WithMany("OverviewElements")
                        .HasForeignKey("TypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Variable", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Telegram", "StateTelegram")
                        .WithMany()
                        .HasForeignKey("StateTelegramId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.IconsCmsFeature", "VariableAttribute")
                        .WithMany()
                        .HasForeignKey("VariableAttributeId");

                    b.Navigation("StateTelegram");

                    b.Navigation("VariableAttribute");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Widget", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Category", "Category")
                        .WithOne("Widget")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Widget", "CategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.WidgetType", "WidgetType")
                        .WithMany("Widgets")
                        .HasForeignKey("WidgetTypeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Category");

                    b.Navigation("WidgetType");
                });
        }
    }
}
