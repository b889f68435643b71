using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddRainSensorIcon : Migration 
    {
        private sealed partial class nh
        {
            internal void adnv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder c = 
              
              b.HasOne("YOUVI.Database.DAL.Models.ShlDevice",
                   
                     "DeviceGroup")
                    
                    .WithOne(
                      
                      
                      "DeviceGroup")
                      
                      ;
                    
                    
            
              string d =
                    
                    
             "DeviceGroupId"
                    
                    ;
                   
                   
              string[] e =

              new string[
                   
            1]
                    
            ;
                    
                  
              e[
                  
            0]
                  
            =
                  
                  
            "DeviceGroupId";
                     
              c.HasForeignKey(d,e)
                 .OnDelete(
                  
              Microsoft
                      
              .EntityFrameworkCore
                  
                    .DeleteBehavior
                  
                     .Cascade)
                  
        ;
                  
                   
              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder g = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                  
                    .WithMany("CompassSensorValues")
                      
                ;
                 
                    
              string[] i = new string[
                   
                    1
                    ];
                   
                    
                     
              i[0
                    
                ]
                 
                  =
                    
                         
              "DeviceId";
                   
              g.HasForeignKey(i)
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                   ;
            }
            
            internal void adnw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder c = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "DeviceGroup")
                    .WithOne("PressureSensorRawValue")
                      ;
                        
                    
               string d = 
                   "DeviceGroupId"
                     ;
                    
                      
               string[] e = new string[1];
                    
                       
               e[0] = 
                    "DeviceGroupId"
                   ;
                    
                         
               c.HasForeignKey(d, e)
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    ;
                }
            
            internal void adnx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder c = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "DeviceGroup")
                   .WithMany("PressureSensorValues")
                    ;
                       
                   
               string[] d = new string[1];
                    
                       
               d[0] = 
                     "DeviceGroupId";
                         
               c.HasForeignKey(d)
                       .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                     ;
                     }
            
            internal void adny(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
             Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder c = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                    .WithOne("PressureSensorRawValue")
                ;
                  
                  string d = 
                      "DeviceId" 
                    ;
                    
                    
             string[] e = new string[1];
                      
                      
             e[0] = 
                   "DeviceId";
                   
                        
             c.HasForeignKey(d, e)
                   .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                       ;
             
              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder g = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "DeviceGroup")
                    .WithMany("TemperatureSensorAvgValues")
                     ;
                     
              string[] i = new string[1];
                      
              i[0] = 
                     
               "DeviceGroupId";
                    
                    
              Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(g.HasForeignKey(i), "FK_TemperatureSensorAvgs_ShlDevices_DeviceGroupId")
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                  ;
                  }
            
            internal void adnz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder c = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "DeviceGroup")
                  .WithOne("TemperatureSensorRawValue")
                   ;
                     
                    string d = 
                    
                    "DeviceGroupId"
                   ;
               
            
               string[] e = new string[1];
                       
                   
               e[0] = 
                      "DeviceGroupId";
                           
               c.HasForeignKey(d, e)
                     .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                                 ;
            }
            
            internal void adoa(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
              Microsoft.EntityFrameworkCore.Metadata .Builders .ReferenceReferenceBuilder c = 
              b .HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
              .WithOne("RainSensorRawValue")
              ;
               string d = "DeviceId"
               ;
              string[] e = new string[1
               ];
               e[0] = "DeviceId"
               ;
               c.HasForeignKey(d, e)
               .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
               ;

               Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder g = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "DeviceGroup")
                 .WithMany()
                     ;
                      string[] i = new string[1
                         ];
                      i[0] = "DeviceGroupId"
                      ;

               Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(g.HasForeignKey(i), "FK_RainSensorIcons_ShlDevices_DeviceGroupId"
                 )
               .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                ;
            }
            
            internal void adob(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder c = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                .WithOne("RainSensorValue")
                ;
                 string d = "DeviceId"
                 ;
                 string[] e = new string[1
                 ];
                  e[0] ="DeviceId"
                   ;
                  c.HasForeignKey(d, e)
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                 ;

                 Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder g = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "DeviceGroup")
               .WithMany()
                   ;
                   string[] i = new string[1
                   ];
                   i[0] =
                      "DeviceGroupId"
                    ;

              Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(g.HasForeignKey(i), "FK_RainSensors_ShlDevices_DeviceGroupId"
                  )
               .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade
                    )
                   ;
            }
            
            internal void adod(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder c = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "DeviceGroup")
                .WithMany("SolarRadiationSensorAvgValues")
                 ;
                string[] d = new string[1
                        ];
                    d[0] = "DeviceGroupId"
                    ;

              Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(c.HasForeignKey(d),"FK_SolarRadiationSensorAvgs_ShlDevices_DeviceGroupId"
                 )
               .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
               ;

              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder e = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "DeviceGroup")
               .WithMany("SolarRadiationSensorAvgValues")
               ;
               string[] g = new string[1
               ];
               g[0] =
                 "DeviceGroupId"
                     ;

                    Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(e.HasForeignKey(g),"FK_SolarRadiationSensorAvgs_ShlDevices_DeviceGroupId"
                   )
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                ;
            }
            
            internal void adoe(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder c = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                .WithOne("SolarRadiationSensorRawValue")
                  ;
                         string d = "DeviceId"
                  ;

              string[] e = new string[1
                    ];
                    e[0] = "DeviceId"
                    ;

              Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(c.HasForeignKey(d, e),"FK_SolarRadiationSensorRawValues_ShlDevices_DeviceId"
                    )
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                     ;

            }
            
            internal void adof(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder c = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "DeviceGroup")
                .WithMany("TemperatureSensorValues")
                 ;
                string[] d = new string[1
                    ];
                   d[0] = "DeviceGroupId"
                    ;

                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(c.HasForeignKey(d), "FK_TemperatureSensors_ShlDevices_DeviceGroupId"
                 )
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                 ;


                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder e = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                 .WithOne("TemperatureSensorRawValue")
                    ;

                string g = "DeviceId"
                  ;

                string[] i = new string[1
                    ];
                    i[0] = "DeviceId"
                    ;

                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(e.HasForeignKey(g, i), "FK_TemperatureSensorRawValues_ShlDevices_DeviceId"
                 )
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                 ;
            }
            
            internal void adog(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder c = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                .WithOne("WindSensorRawValue")
                   ;

               string d = "DeviceId"
                       ;

              string[] e = new string[1
                     ];
                 e[0] = "DeviceId"
                     ;

              c.HasForeignKey(d, e)
               .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                ;
            }
            
            internal void adoh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder c = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "DeviceGroup")
                .WithMany()
                 ;
                     string[] d = new string[1
                        ];
                     d[0] ="DeviceGroupId"
                    ;

                     c.HasForeignKey(d)
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                 ;

                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder e = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                  .WithMany("WindSensorValues")
                       ;
                        string[] g = new string[1
                        ];
                        g[0] = "DeviceId"
                        ;

              e.HasForeignKey(g)
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            
            internal void adoi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
             Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder c = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                     .WithMany("WindSensorValues")
                ;
                          string[] d = new string[1
                        ];
                         d[0] = "DeviceId"
                     ;

              c.HasForeignKey(d)
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                     ;

              Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder e = b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "DeviceGroup")
                 .WithMany()
                  ;
                         string[] g = new string[1
                    ];
                         g[0] =
                      "DeviceGroupId"
                     ;

              e.HasForeignKey(g);
            }
        }
    }
}
