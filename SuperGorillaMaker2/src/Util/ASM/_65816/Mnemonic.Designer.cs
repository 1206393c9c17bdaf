namespace SuperGorillaMaker2.Util.ASM._65816
{
    partial class Mnemonic
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mnemonic));
            this.listView1 = new System.Windows.Forms.ListView();
            this.OC = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.OR1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.OR2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.OR3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Mnem1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Mnem2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Explain = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.N = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.V = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.M = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.X = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.D = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.I = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Z = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.C = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.E = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.AddressingMode = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Byte = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Cycle = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.OC,
            this.OR1,
            this.OR2,
            this.OR3,
            this.Mnem1,
            this.Mnem2,
            this.Explain,
            this.N,
            this.V,
            this.M,
            this.X,
            this.D,
            this.I,
            this.Z,
            this.C,
            this.E,
            this.AddressingMode,
            this.Byte,
            this.Cycle});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items1"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items2"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items3"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items4"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items5"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items6"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items7"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items8"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items9"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items10"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items11"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items12"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items13"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items14"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items15"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items16"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items17"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items18"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items19"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items20"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items21"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items22"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items23"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items24"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items25"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items26"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items27"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items28"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items29"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items30"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items31"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items32"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items33"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items34"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items35"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items36"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items37"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items38"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items39"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items40"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items41"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items42"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items43"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items44"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items45"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items46"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items47"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items48"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items49"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items50"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items51"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items52"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items53"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items54"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items55"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items56"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items57"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items58"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items59"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items60"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items61"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items62"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items63"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items64"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items65"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items66"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items67"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items68"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items69"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items70"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items71"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items72"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items73"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items74"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items75"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items76"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items77"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items78"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items79"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items80"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items81"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items82"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items83"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items84"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items85"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items86"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items87"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items88"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items89"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items90"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items91"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items92"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items93"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items94"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items95"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items96"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items97"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items98"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items99"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items100"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items101"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items102"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items103"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items104"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items105"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items106"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items107"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items108"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items109"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items110"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items111"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items112"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items113"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items114"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items115"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items116"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items117"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items118"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items119"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items120"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items121"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items122"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items123"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items124"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items125"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items126"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items127"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items128"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items129"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items130"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items131"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items132"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items133"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items134"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items135"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items136"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items137"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items138"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items139"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items140"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items141"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items142"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items143"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items144"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items145"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items146"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items147"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items148"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items149"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items150"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items151"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items152"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items153"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items154"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items155"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items156"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items157"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items158"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items159"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items160"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items161"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items162"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items163"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items164"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items165"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items166"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items167"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items168"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items169"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items170"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items171"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items172"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items173"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items174"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items175"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items176"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items177"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items178"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items179"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items180"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items181"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items182"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items183"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items184"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items185"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items186"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items187"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items188"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items189"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items190"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items191"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items192"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items193"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items194"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items195"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items196"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items197"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items198"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items199"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items200"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items201"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items202"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items203"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items204"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items205"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items206"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items207"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items208"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items209"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items210"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items211"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items212"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items213"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items214"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items215"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items216"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items217"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items218"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items219"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items220"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items221"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items222"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items223"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items224"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items225"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items226"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items227"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items228"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items229"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items230"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items231"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items232"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items233"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items234"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items235"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items236"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items237"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items238"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items239"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items240"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items241"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items242"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items243"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items244"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items245"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items246"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items247"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items248"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items249"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items250"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items251"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items252"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items253"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items254"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items255")))});
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // OC
            // 
            resources.ApplyResources(this.OC, "OC");
            // 
            // OR1
            // 
            resources.ApplyResources(this.OR1, "OR1");
            // 
            // OR2
            // 
            resources.ApplyResources(this.OR2, "OR2");
            // 
            // OR3
            // 
            resources.ApplyResources(this.OR3, "OR3");
            // 
            // Mnem1
            // 
            resources.ApplyResources(this.Mnem1, "Mnem1");
            // 
            // Mnem2
            // 
            resources.ApplyResources(this.Mnem2, "Mnem2");
            // 
            // Explain
            // 
            resources.ApplyResources(this.Explain, "Explain");
            // 
            // N
            // 
            resources.ApplyResources(this.N, "N");
            // 
            // V
            // 
            resources.ApplyResources(this.V, "V");
            // 
            // M
            // 
            resources.ApplyResources(this.M, "M");
            // 
            // X
            // 
            resources.ApplyResources(this.X, "X");
            // 
            // D
            // 
            resources.ApplyResources(this.D, "D");
            // 
            // I
            // 
            resources.ApplyResources(this.I, "I");
            // 
            // Z
            // 
            resources.ApplyResources(this.Z, "Z");
            // 
            // C
            // 
            resources.ApplyResources(this.C, "C");
            // 
            // E
            // 
            resources.ApplyResources(this.E, "E");
            // 
            // AddressingMode
            // 
            resources.ApplyResources(this.AddressingMode, "AddressingMode");
            // 
            // Byte
            // 
            resources.ApplyResources(this.Byte, "Byte");
            // 
            // Cycle
            // 
            resources.ApplyResources(this.Cycle, "Cycle");
            // 
            // Mnemonic
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.Name = "Mnemonic";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader Mnem1;
        private System.Windows.Forms.ColumnHeader Mnem2;
        private System.Windows.Forms.ColumnHeader OC;
        private System.Windows.Forms.ColumnHeader OR1;
        private System.Windows.Forms.ColumnHeader OR2;
        private System.Windows.Forms.ColumnHeader OR3;
        private System.Windows.Forms.ColumnHeader Explain;
        private System.Windows.Forms.ColumnHeader N;
        private System.Windows.Forms.ColumnHeader V;
        private System.Windows.Forms.ColumnHeader M;
        private System.Windows.Forms.ColumnHeader X;
        private System.Windows.Forms.ColumnHeader D;
        private System.Windows.Forms.ColumnHeader I;
        private System.Windows.Forms.ColumnHeader Z;
        private System.Windows.Forms.ColumnHeader C;
        private System.Windows.Forms.ColumnHeader E;
        private System.Windows.Forms.ColumnHeader AddressingMode;
        private System.Windows.Forms.ColumnHeader Byte;
        private System.Windows.Forms.ColumnHeader Cycle;
    }
}
