namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconTypes : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private sealed partial class EntityBuilders
        {
            internal void BuildEntity1(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2614153)), tu.chtf(2614170));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2614174)), tu.chtf(2614170));
                b.HasKey(tu.chtf(2614153), tu.chtf(2614174));
                b.HasIndex(tu.chtf(2614174));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2614188));
            }

            internal void BuildEntity2(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2614220)).ValueGeneratedOnAdd(), tu.chtf(2614225));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2614229)), tu.chtf(2614225));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2614232)).HasMaxLength(tx.chtl(178)), tu.chtf(2614253));
                b.HasKey(tu.chtf(2614220));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2614265));
            }

            internal void BuildEntity3(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2613262)).ValueGeneratedOnAdd(), tu.chtf(2613267));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613271)).HasMaxLength(tx.chtl(179)), tu.chtf(2613279));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2613289)), tu.chtf(2613267));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613306)).HasMaxLength(tx.chtl(177)), tu.chtf(2613309));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613320)).HasMaxLength(tx.chtl(177)), tu.chtf(2613309));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613339)).HasMaxLength(tx.chtl(178)), tu.chtf(2613351));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613363)).HasMaxLength(tx.chtl(179)), tu.chtf(2613279));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(tu.chtf(2613375)), tu.chtf(2613267));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(tu.chtf(2613389)), tu.chtf(2613267));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613408)).HasMaxLength(tx.chtl(177)), tu.chtf(2613309));
                b.HasKey(tu.chtf(2613262));
                b.HasIndex(tu.chtf(2613289));
                b.HasIndex(tu.chtf(2613375));
                b.HasIndex(tu.chtf(2613389));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2613403));
            }

            internal void BuildEntity4(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2613419)), tu.chtf(2613431));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613435)).IsRequired().HasMaxLength(tx.chtl(174)), tu.chtf(2613443));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613455)).HasMaxLength(tx.chtl(179)), tu.chtf(2613467));
                b.HasKey(tu.chtf(2613419));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2613477));
            }

            internal void BuildEntity5(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2613511)).ValueGeneratedOnAdd(), tu.chtf(2613508));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613531)).HasMaxLength(tx.chtl(177)), tu.chtf(2613534));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613545)).HasMaxLength(tx.chtl(178)), tu.chtf(2613567));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613579)).HasMaxLength(tx.chtl(177)), tu.chtf(2613534));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613582)).HasMaxLength(tx.chtl(179)), tu.chtf(2613594));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613604)).HasMaxLength(tx.chtl(179)), tu.chtf(2613594));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2613612)), tu.chtf(2613508));
                b.HasKey(tu.chtf(2613511));
                b.HasIndex(tu.chtf(2613612));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2613512));
            }

            internal void BuildEntity6(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2613634)), tu.chtf(2613644));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2613648)), tu.chtf(2613644));
                b.HasKey(tu.chtf(2613634), tu.chtf(2613648));
                b.HasIndex(tu.chtf(2613648));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2613670));
            }

            internal void BuildEntity7(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2613703)).ValueGeneratedOnAdd(), tu.chtf(2613700));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2613704)), tu.chtf(2613700));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2613720)), tu.chtf(2613700));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2613737)).IsRequired().HasMaxLength(tx.chtl(22)), tu.chtf(2613745));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2613757)), tu.chtf(2613700));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2616838)).HasMaxLength(tx.chtl(179)), tu.chtf(2616850));
                b.HasKey(tu.chtf(2613703));
                b.HasIndex(tu.chtf(2613704));
                b.HasIndex(tu.chtf(2613720));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2616860));
            }

            internal void BuildEntity8(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2616979)).ValueGeneratedOnAdd(), tu.chtf(2616976));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2616980)).HasMaxLength(tx.chtl(177)), tu.chtf(2616991));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2617009)).HasMaxLength(tx.chtl(179)), tu.chtf(2617017));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2617035)), tu.chtf(2616976));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2617041)), tu.chtf(2616976));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2617049)).HasMaxLength(tx.chtl(178)), tu.chtf(2617063));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2617075)).HasMaxLength(tx.chtl(179)), tu.chtf(2617017));
                b.HasKey(tu.chtf(2616979));
                b.HasIndex(tu.chtf(2617035));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2617002));
            }
        }
    }
}
