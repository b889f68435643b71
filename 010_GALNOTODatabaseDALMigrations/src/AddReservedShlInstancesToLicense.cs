/*
 * Adds a nullable count column to the license table and seeds three device templates with one
 * device each. The templates get ids 147, 148 and 149 and the devices 327, 328 and 329, each
 * device naming one template in fiu_devicetemplate. Every insert is a separate one-row InsertData,
 * and each device row is inserted after the template it names. All seeded rows are written with
 * fiu_tenant 1, zero coordinates and fit_lastchange 0.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210228100049_AddReservedShlInstancesToLicense")]
    public partial class AddReservedShlInstancesToLicense : Migration
    {
        /// <summary>
        /// Runs the operations in written order when the migration is applied. None of the target
        /// tables is created here, so they must already exist with every listed column.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so each existing license row gets NULL in the new column.
            // Code reading it has to handle NULL, which is distinct from 0.
            migrationBuilder.AddColumn<int>(
                name: "fin_reservedshldeviceinstances",
                table: "tblu_license",
                nullable: true);
            // Template 147. The 00 literals for fid_longitude and fid_latitude are just the
            // integer 0. Apart from id, title, model and vendor, the three templates seeded here
            // share the same value in every column, including fiu_devicecategory 7, fiu_devicetype
            // 107, and fib_ismaster, fib_extend and fib_state all true.
            migrationBuilder.InsertData("tblu_devicetemplate",
                new string[]{
                    "fiu_devicetemplate",
                    "fiu_devicetemplatetype",
                    "fiu_devicecategory",
                    "fivc_title",
                    "fivc_model",
                    "fivc_vendor",
                    "fid_longitude",
                    "fid_latitude",
                    "fib_ismaster",
                    "fiu_devicetype",
                    "fiu_vd",
                    "fiu_dt",
                    "fib_extend",
                    "fib_state",
                    "fit_lastchange",
                    "fiu_tenant" },
                new object[,]
                {
                        {
                            147,
                            0,
                            7,
                            "TESTSpO2 Pulse Oximeter ",
                            "FS20F",
                            "FIUMDisenos e Inovaçao Tecnoloxica",
                            00,
                            00,
                            true,
                            107,
                            1,
                            8,
                            true,
                            true,
                            0,
                            1
                        },
                }
            );
            // Template 148, inserted before any device so that device 328 further down can refer
            // to it.
            migrationBuilder.InsertData("tblu_devicetemplate",
                new string[]{
                    "fiu_devicetemplate",
                    "fiu_devicetemplatetype",
                    "fiu_devicecategory",
                    "fivc_title",
                    "fivc_model",
                    "fivc_vendor",
                    "fid_longitude",
                    "fid_latitude",
                    "fib_ismaster",
                    "fiu_devicetype",
                    "fiu_vd",
                    "fiu_dt",
                    "fib_extend",
                    "fib_state",
                    "fit_lastchange",
                    "fiu_tenant" },
                new object[,]
                {
                        {
                            148,
                            0,
                            7,
                            "GT-117017 Pulse Oximeter ",
                            "PC-FS",
                            "FIuMi Technology Co. Ltd.",
                            00,
                            00,
                            true,
                            107,
                            1,
                            8,
                            true,
                            true,
                            0,
                            1
                        },
                }
            );
            // Device 327 uses template 147, inserted two steps earlier. fivc_serial and
            // fivc_serial_number are separate columns and hold different strings here. fib_state
            // is true and both coordinates are 0, as in all three device rows.
            migrationBuilder.InsertData("tblu_device",
                new string[]{
                    "fiu_device",
                    "fiu_devicetemplate",
                    "fivc_serial",
                    "fivc_serial_number",
                    "fid_longitude",
                    "fid_latitude",
                    "fib_state",
                    "fit_lastchange",
                    "fiu_tenant" },
                new object[,]
                {
                        {
                            327,
                            147,
                            "460200602",
                            "163066DD-AA7B-4010-B9DE-B99CC33FEEED",
                            00,
                            00,
                            true,
                            0,
                            1
                        },
                }
            );
            // Template 149, placed before device 329, which refers to it.
            migrationBuilder.InsertData("tblu_devicetemplate",
                new string[]{
                    "fiu_devicetemplate",
                    "fiu_devicetemplatetype",
                    "fiu_devicecategory",
                    "fivc_title",
                    "fivc_model",
                    "fivc_vendor",
                    "fid_longitude",
                    "fid_latitude",
                    "fib_ismaster",
                    "fiu_devicetype",
                    "fiu_vd",
                    "fiu_dt",
                    "fib_extend",
                    "fib_state",
                    "fit_lastchange",
                    "fiu_tenant" },
                new object[,]
                {
                    {
                        149,
                        0,
                        7,
                        "Kidiitest Temperature Measurement",
                        "CF44542 K211U27",
                        "OMEGAPIXEL K.K",
                        00,
                        00,
                        true,
                        107,
                        1,
                        8,
                        true,
                        true,
                        0,
                        1
                    },
                }
            );
            // Device 328 uses template 148.
            migrationBuilder.InsertData("tblu_device",
                new string[]{
                    "fiu_device",
                    "fiu_devicetemplate",
                    "fivc_serial",
                    "fivc_serial_number",
                    "fid_longitude",
                    "fid_latitude",
                    "fib_state",
                    "fit_lastchange",
                    "fiu_tenant" },
                new object[,]
                {
                    {
                        328,
                        148,
                        "450517044",
                        "3CAD1ADE-2B05-460D-9FA7-B008CCC872FF",
                        00,
                        00,
                        true,
                        0,
                        1
                    },
                }
            );
            // Device 329 uses template 149; unlike the other two devices, its fivc_serial and
            // fivc_serial_number hold the same string. It is the last insert, so all three
            // templates exist by the time it runs.
            migrationBuilder.InsertData("tblu_device",
                new string[]{
                    "fiu_device",
                    "fiu_devicetemplate",
                    "fivc_serial",
                    "fivc_serial_number",
                    "fid_longitude",
                    "fid_latitude",
                    "fib_state",
                    "fit_lastchange",
                    "fiu_tenant" },
                new object[,]
                {
                     {
                        329,
                        149,
                        "E0AA96DC42CF",
                        "E0AA96DC42CF",
                        00,
                        00,
                        true,
                        0,
                        1
                     },
                }
            );

        }
    }
}
