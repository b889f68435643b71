using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    partial class AddedKnxEnergyMonitoringDatapointRoles
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shl.PluginInstanceKnxEnergyMonitoringDatapoint1Role", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("shl_plugin_instance_knx_energy_monitoring_datapoint1_role");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "--- Generic ---"
                        },
                        new
                        {
                            Id = 1,
                            Name = "Temperature (1 datapoints)"
                        },
                        new
                        {
                            Id = 2,
                            Name = "Voltage (1 datapoints)"
                        },
                        new
                        {
                            Id = 3,
                            Name = "Energy Active (1 datapoints)"
                        },
                        new
                        {
                            Id = 4,
                            Name = "Power Active (1 datapoints)"
                        },
                        new
                        {
                            Id = 5,
                            Name = "PF Power Factor (1 datapoints)"
                        },
                        new
                        {
                            Id = 6,
                            Name = "Capacitance (1 datapoints)"
                        },
                        new
                        {
                            Id = 7,
                            Name = "Conductance (1 datapoints)"
                        },
                        new
                        {
                            Id = 8,
                            Name = "Electric Charge (1 datapoints)"
                        },
                        new
                        {
                            Id = 9,
                            Name = "Electric Current (1 datapoints)"
                        },
                        new
                        {
                            Id = 10,
                            Name = "Electric Dipole Moment (1 datapoints)"
                        },
                        new
                        {
                            Id = 11,
                            Name = "Electric Displacement (1 datapoints)"
                        },
                        new
                        {
                            Id = 12,
                            Name = "Electric Field Strength (1 datapoints)"
                        },
                        new
                        {
                            Id = 13,
                            Name = "Electric Flux (1 datapoints)"
                        },
                        new
                        {
                            Id = 14,
                            Name = "Power (1 datapoints)"
                        },
                        new
                        {
                            Id = 15,
                            Name = "Acceleration (1 datapoints)"
                        },
                        new
                        {
                            Id = 16,
                            Name = "Angle (1 datapoints)"
                        },
                        new
                        {
                            Id = 17,
                            Name = "Angular Acceleration (1 datapoints)"
                        },
                        new
                        {
                            Id = 18,
                            Name = "Acceleration (1 datapoints)"
                        },
                        new
                        {
                            Id = 19,
                            Name = "Angle (1 datapoints)"
                        },
                        new
                        {
                            Id = 20,
                            Name = "Angular Acceleration (1 datapoints)"
                        },
                        new
                        {
                            Id = 21,
                            Name = "Area Density (1 datapoints)"
                        },
                        new
                        {
                            Id = 22,
                            Name = "Capacitance (1 datapoints)"
                        },
                        new
                        {
                            Id = 23,
                            Name = "Control (1 datapoints)"
                        },
                        new
                        {
                            Id = 24,
                            Name = "Curvature (1 datapoints)"
                        },
                        new
                        {
                            Id = 25,
                            Name = "Density (1 datapoints)"
                        },
                        new
                        {
                            Id = 26,
                            Name = "Diffusion (1 datapoints)"
                        },
                        new
                        {
                            Id = 27,
                            Name = "Electrical (1 datapoints)"
                        },
                        new
                        {
                            Id = 28,
                            Name = "Energy (1 datapoints)"
                        },
                        new
                        {
                            Id = 29,
                            Name = "Force (1 datapoints)"
                        },
                        new
                        {
                            Id = 30,
                            Name = "Frequency (1 datapoints)"
                        },
                        new
                        {
                            Id = 31,
                            Name = "Function (1 datapoints)"
                        },
                        new
                        {
                            Id = 32,
                            Name = "Heat (1 datapoints)"
                        },
                        new
                        {
                            Id = 33,
                            Name = "Impedance (1 datapoints)"
                        },
                        new
                        {
                            Id = 34,
                            Name = "Length (1 datapoints)"
                        },
                        new
                        {
                            Id = 35,
                            Name = "Light (1 datapoints)"
                        },
                        new
                        {
                            Id = 36,
                            Name = "Luminance (1 datapoints)"
                        },
                        new
                        {
                            Id = 37,
                            Name = "Luminous Emittance (1 datapoints)"
                        },
                        new
                        {
                            Id = 38,
                            Name = "Luminous Exitance (1 datapoints)"
                        },
                        new
                        {
                            Id = 39,
                            Name = "Luminous Flux (1 datapoints)"
                        },
                        new
                        {
                            Id = 40,
                            Name = "Luminous Intensity (1 datapoints)"
                        },
                        new
                        {
                            Id = 41,
                            Name = "Magnetic (1 datapoints)"
                        },
                        new
                        {
                            Id = 42,
                            Name = "Magnetic Field Strength (1 datapoints)"
                        },
                        new
                        {
                            Id = 43,
                            Name = "Mass (1 datapoints)"
                        },
                        new
                        {
                            Id = 44,
                            Name = "Modules (1 datapoints)"
                        },
                        new
                        {
                            Id = 45,
                            Name = "Momentum (1 datapoints)"
                        },
                        new
                        {
                            Id = 46,
                            Name = "Percent (1 datapoints)"
                        },
                        new
                        {
                            Id = 47,
                            Name = "Power Factor (1 datapoints)"
                        },
                        new
                        {
                            Id = 48,
                            Name = "Pressure (1 datapoints)"
                        },
                        new
                        {
                            Id = 49,
                            Name = "Quantity (1 datapoints)"
                        },
                        new
                        {
                            Id = 50,
                            Name = "Resistance (1 datapoints)"
                        },
                        new
                        {
                            Id = 51,
                            Name = "Radiance (1 datapoints)"
                        },
                        new
                        {
                            Id = 52,
                            Name = "Rate Change (1 datapoints)"
                        },
                        new
                        {
                            Id = 53,
                            Name = "Reactance (1 datapoints)"
                        },
                        new
                        {
                            Id = 54,
                            Name = "Resistivity (1 datapoints)"
                        },
                        new
                        {
                            Id = 55,
                            Name = "Solid Angle (1 datapoints)"
                        },
                        new
                        {
                            Id = 56,
                            Name = "Sound Intensity (1 datapoints)"
                        },
                        new
                        {
                            Id = 57,
                            Name = "Speed (1 datapoints)"
                        },
                        new
                        {
                            Id = 58,
                            Name = "Spring Constant (1 datapoints)"
                        },
                        new
                        {
                            Id = 59,
                            Name = "Stiffness (1 datapoints)"
                        },
                        new
                        {
                            Id = 60,
                            Name = "Surface Tension (1 datapoints)"
                        },
                        new
                        {
                            Id = 61,
                            Name = "Temperature (1 datapoints)"
                        },
                        new
                        {
                            Id = 62,
                            Name = "Temperature Gradient (1 datapoints)"
                        },
                        new
                        {
                            Id = 63,
                            Name = "Thermal Conductivity (1 datapoints)"
                        },
                        new
                        {
                            Id = 64,
                            Name = "Thermal Radiation (1 datapoints)"
                        },
                        new
                        {
                            Id = 65,
                            Name = "Torque (1 datapoints)"
                        },
                        new
                        {
                            Id = 66,
                            Name = "Vapour Density (1 datapoints)"
                        },
                        new
                        {
                            Id = 67,
                            Name = "Velocity (1 datapoints)"
                        },
                        new
                        {
                            Id = 68,
                            Name = "Vibration (1 datapoints)"
                        },
                        new
                        {
                            Id = 69,
                            Name = "Viscosity (1 datapoints)"
                        },
                        new
                        {
                            Id = 70,
                            Name = "Voltage (1 datapoints)"
                        },
                        new
                        {
                            Id = 71,
                            Name = "Volume (1 datapoints)"
                        },
                        new
                        {
                            Id = 72,
                            Name = "Volumetric Flow (1 datapoints)"
                        },
                        new
                        {
                            Id = 73,
                            Name = "Weight (1 datapoints)"
                        },
                        new
                        {
                            Id = 74,
                            Name = "Work (1 datapoints)"
                        },
                        new
                        {
                            Id = 75,
                            Name = "Long (1 datapoints)"
                        },
                        new
                        {
                            Id = 76,
                            Name = "Float 2-Octet (1 datapoints)"
                        },
                        new
                        {
                            Id = 77,
                            Name = "Time of Day (1 datapoints)"
                        },
                        new
                        {
                            Id = 78,
                            Name = "Time (1 datapoints)"
                        },
                        new
                        {
                            Id = 79,
                            Name = "Signed Byte (1 datapoints)"
                        },
                        new
                        {
                            Id = 80,
                            Name = "Signed Short (1 datapoints)"
                        },
                        new
                        {
                            Id = 81,
                            Name = "Signed Integer (1 datapoints)"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shl.PluginInstanceKnxEnergyMonitoringDatapoint2Role", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("shl_plugin_instance_knx_energy_monitoring_datapoint2_role");
                });
#pragma warning restore 612, 618
        }
    }
}
