using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDefaultBackgroundImages : Migration
    {
        private sealed partial class pd
        {
	        internal void bawx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.PeakOrganization", "CompanyLogo").WithOne("OrganizationLogo").HasForeignKey("YOUVI.Database.DAL.Models.OrganizationImageMapping", "ImageMappingId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired();
		        b.Navigation("CompanyLogo");
	        }

	        internal void bawy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.PeakOrganization", "Organization").WithMany("Member").HasForeignKey("OrganizationId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired();
		        b.HasOne("TaldaLor.API.Model.Device", "Device").WithMany("Member").HasForeignKey("DeviceId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired();
		        b.Navigation("Device");
		        b.Navigation("Organization");
	        }

	        internal void bawz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.OrganizationImageMapping", "OrganizationLogo").WithOne("PeakOrganization").HasForeignKey("YOUVI.Database.DAL.Models.PeakOrganization", "OrganizationId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired();
		        b.Navigation("OrganizationLogo");
	        }

	        internal void baxa(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.MessageMemberMapping", "MessageMemberMap").WithOne("Member").HasForeignKey("YOUVI.Database.DAL.Models.SmsMemberMapping", "MessageMemberMapId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired();
		        b.HasOne("YOUVI.Database.DAL.Models.PeakOrganization", "Organization").WithMany("Member").HasForeignKey("OrganizationId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("SmsMemberMap_Organization");
		        b.Navigation("MessageMemberMap");
		        b.Navigation("Organization");
	        }

	        internal void baxb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.PeakOrganization", "CompanyLogo").WithOne("OrganizationLogo").HasForeignKey("YOUVI.Database.DAL.Models.OrganizationImageMapping", "ImageMappingId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired();
		        b.Navigation("CompanyLogo");
	        }

	        internal void baxc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.EmailOrganizationMapping", "EmailOrganizationMap").WithOne("Member").HasForeignKey("YOUVI.Database.DAL.Models.PeakOrganization", "EmailOrganizationMapId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired();
		        b.HasOne("YOUVI.Database.DAL.Models.PeakOrganization", "Organization").WithMany("Member").HasForeignKey("OrganizationId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("EmailMemberMap_Organization");
		        b.Navigation("EmailOrganizationMap");
		        b.Navigation("Organization");
	        }

	        internal void baxd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.PeakOrganization", "CompanyLogo").WithOne("OrganizationLogo").HasForeignKey("YOUVI.Database.DAL.Models.OrganizationImageMapping", "ImageMappingId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired();
		        b.HasOne("YOUVI.Database.DAL.Models.PeakOrganization", "Organization").WithMany("Images").HasForeignKey("OrganizationId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("OrganizationImageMapping_Organization");
		        b.Navigation("CompanyLogo");
		        b.Navigation("Organization");
	        }

	        internal void baxe(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("TaldaLor.API.Model.Device", "Device").WithOne("Parent").HasForeignKey("YOUVI.Database.DAL.Models.ShlDevice", "Id")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired();
		        b.Navigation("Device");
	        }

	        internal void baxf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Parent").WithMany("ShlDevices").HasForeignKey("ParentId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("ShlDevice_Parent");
		        b.HasOne("YOUVI.Database.DAL.Models.PeakOrganization", "Organization").WithMany("ShlDevices").HasForeignKey("OrganizationId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("ShlDevice_Organization");
		        b.Navigation("Parent");
		        b.Navigation("Organization");
	        }

	        internal void baxg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("TaldaLor.API.Model.Device", "Device").WithOne("Parent").HasForeignKey("YOUVI.Database.DAL.Models.CameraDevice", "Id")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("CameraDevice_Id");
		        b.Navigation("Device");
	        }

	        internal void baxh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.CameraDevice", "Parent").WithMany("Cameras").HasForeignKey("ParentId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("CameraDevice_Parent");
		        b.HasOne("YOUVI.Database.DAL.Models.CameraDeviceConfiguration", "Configuration").WithOne("Parent").HasForeignKey("YOUVI.Database.DAL.Models.CameraDevice", "CameraDeviceConfigurationId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("CameraDevice_Configuration");
		        b.Navigation("Configuration");
		        b.Navigation("Parent");
	        }

	        internal void baxi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.PeakOrganization", "Organization").WithMany("Member").HasForeignKey("OrganizationId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("SmsMemberMap_Organization");
		        b.HasOne("YOUVI.Database.DAL.Models.MessageMemberMapping", "MessageMemberMap").WithOne("Member").HasForeignKey("YOUVI.Database.DAL.Models.SmsMemberMapping", "MessageMemberMapId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("SmsMemberMap_MessageMemberMap");
		        b.Navigation("MessageMemberMap");
		        b.Navigation("Organization");
	        }

	        internal void baxj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.PeakOrganization", "CompanyLogo").WithOne("OrganizationLogo").HasForeignKey("YOUVI.Database.DAL.Models.OrganizationImageMapping", "ImageMappingId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired();
		        b.Navigation("CompanyLogo");
	        }

	        internal void baxk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.PeakOrganization", "Organization").WithMany("Member").HasForeignKey("OrganizationId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("CameraMemberMap_Organization");
		        b.HasOne("TaldaLor.API.Model.Device", "Device").WithMany("CameraMembers").HasForeignKey("DeviceId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("CameraMemberMap_Device");
		        b.Navigation("Device");
		        b.Navigation("Organization");
	        }

	        internal void baxl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	        {
		        b.HasOne("YOUVI.Database.DAL.Models.PeakOrganization", "Organization").WithMany("Member").HasForeignKey("OrganizationId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("ShlDeviceMember_Organization");
		        b.HasOne("TaldaLor.API.Model.Device", "Device").WithMany("Member").HasForeignKey("DeviceId")
			        .OnDelete(DeleteBehavior.Cascade).IsRequired()
			        .HasConstraintName("ShlDeviceMember_UserDevice");
		        b.Navigation("Device");
		        b.Navigation("Organization");
	        }

        }
    }
}
