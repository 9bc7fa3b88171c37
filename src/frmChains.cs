/*
 * Shows a production chain for one of three civilizations as a row of icons joined by plus and
 * equals signs. Picking a radio button empties the combo box and fills it with that civilization's
 * chain names from one of three string arrays. It also points directory at that civilization's
 * image folder. Picking a name clears the ten picture slots and nine sign labels, then calls the
 * Display method for the checked radio button. That method switches on the exact item text, loads
 * PNG files from directory into the slots from the left and shows the signs between them. Some
 * chains also put a note into lblError and the error provider.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Anno_2070_Assistant {
    public partial class frmChains : Form {
        /// <summary>
        /// ecoChains contains all eco chain names
        /// </summary>
        private string[] ecoChains = new string[] {
            "建筑模块 Building Modules",
            "鱼 Fish",
            "茶 Tea",
            "工具 Tools",
            "木材 Wood",
            "武器 Weapons",
            "玻璃 Glass",
            "健康食品 Health Food ",
            "通讯产品 Communicators",
            "意大利面 Pasta Dishes",
            "生态饮料 Bio Drinks ",
            "3D投影仪 3D Projectors ",
            "服务机器人 Service Bots",
            "铁 Iron",
            "微型芯片 Microchips",
            "通心粉 Pasta (noodles)",
            "生物聚合物 Biopolymer "
        };

        /// <summary>
        /// tycoonChains contains all tycoon chain names
        /// </summary>
        private string[] tycoonChains = new string[] {
            "建筑模块 Building Modules",
            "煤碳 Coal Power",
            "鱼 Fish",
            "白酒 Liquor",
            "工具 Tools",
            "水泥 Concrete",
            "方便食品 Convenience Food",
            "塑料 Plastics",
            "武器 Weapons",
            "钢材 Steal",
            "奢侈食品 Luxury Food",
            "香槟酒 Champagne",
            "珠宝首饰 Jewelery",
            "重型武器 Heavy Weapons",
            "药品 Pharmaceuticals"
        };

        /// <summary>
        /// techChains contains all tech chain names
        /// </summary>
        private string[] techChains = new string[] {
            "功能食品 Functional Food",
            "功能饮料 Functional Drinks",
            "碳纤维 Carbon",
            "高科技武器 High-tech Weapons"
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public frmChains() {
            // InitializeComponent creates the controls and wires the radio, combo and close
            // handlers. It checks no radio button, so directory stays null until one of the
            // CheckedChanged handlers has run.
            InitializeComponent();
        }

        /// <summary>
        /// Event handler for the close button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Event handler for the eco production chain civilization selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optEcos_CheckedChanged(object sender, EventArgs e) {
            // CheckedChanged fires on the button being unchecked as well as on the one being
            // checked. The Checked test lets only the newly selected civilization reload the list,
            // so a switch from Ecos to Tycoons reloads it once, from the tycoon handler.
            if (optEcos.Checked) {
                // ClearAll runs first so the new names replace the old list instead of being
                // appended to it, and no icons of the previous civilization stay on screen.
                ClearAll();
                // The names are added as string items, and the Display methods read them back
                // through SelectedItem.ToString(). Every ecoChains entry must therefore equal a
                // case label in DisplayEcoChain character for character, trailing spaces included.
                cmbChains.Items.AddRange(ecoChains);
                // With defaultDirectory "./img/production/" this gives "./img/production/ecos/".
                // That path is relative to the process's current directory, and the Display
                // methods append file names such as "Fish.png" to it.
                directory = defaultDirectory + "ecos/";
            }
        }

        /// <summary>
        /// Event handler for the tycoon production chain civilization selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optTycoons_CheckedChanged(object sender, EventArgs e) {
            // Same steps as the eco handler; the tycoonChains entries must match the case labels
            // of DisplayTycoonChain.
            if (optTycoons.Checked) {
                ClearAll();
                cmbChains.Items.AddRange(tycoonChains);
                // Gives "./img/production/tycoons/", read by DisplayTycoonChain.
                directory = defaultDirectory + "tycoons/";
            }

        }

        /// <summary>
        /// Event handler for the tech production chain civilization selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optTechs_CheckedChanged(object sender, EventArgs e) {
            // Same steps again; each of the four techChains entries is matched by a case in
            // DisplayTechChain.
            if (optTechs.Checked) {
                ClearAll();
                cmbChains.Items.AddRange(techChains);
                // Gives "./img/production/techs/", read by DisplayTechChain.
                directory = defaultDirectory + "techs/";
            }
        }

        /// <summary>
        /// Event handler for the production chain selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbChains_SelectedIndexChanged(object sender, EventArgs e) {

            // An empty or newly refilled list has SelectedIndex -1 and a null SelectedItem, which
            // the Display methods could not switch on, so nothing is drawn in that case.
            if (cmbChains.SelectedIndex != -1) {
                // Without this, slots left over from a longer chain would stay visible. After
                // Heavy Weapons fills slots 1 to 9, picking Fish sets only slot 1, and slots 2 to
                // 9 would keep their icons and signs.
                ClearIcons();
                // The else branch treats any state where neither eco nor tycoon is checked as
                // tech. Items only reach the list through one of the three radio handlers, so a
                // selection means one of the buttons is checked.
                if (optEcos.Checked)
                    DisplayEcoChain();
                else if (optTycoons.Checked)
                    DisplayTycoonChain();
                else // optTech.Checked
                    DisplayTechChain();
            }
        }
        /// <summary>
        /// clears everything
        /// </summary>
        private void ClearAll() {
            // Clearing the icons first also disposes their images and removes any note, before the
            // list is emptied.
            ClearIcons();
            // Emptying the items also drops the selection, leaving SelectedIndex at -1.
            cmbChains.Items.Clear();
        }

        /// <summary>
        /// clears all graphic displays
        /// </summary>
        private void ClearIcons() {
            // Slots 1 to 6 form the top row and 7 to 10 the second row. The form can hold at most
            // ten icons and nine signs, and each Display method fills slots from the left.
            // Each image came from its own Image.FromFile, so it is disposed before it is dropped.
            imgProduction1.Image?.Dispose();
            imgProduction2.Image?.Dispose();
            imgProduction3.Image?.Dispose();
            imgProduction4.Image?.Dispose();
            imgProduction5.Image?.Dispose();
            imgProduction6.Image?.Dispose();
            imgProduction7.Image?.Dispose();
            imgProduction8.Image?.Dispose();
            imgProduction9.Image?.Dispose();
            imgProduction10.Image?.Dispose();
            // Setting Image to null after disposal keeps each PictureBox from holding or painting
            // an Image that is already disposed.
            imgProduction1.Image = null;
            imgProduction2.Image = null;
            imgProduction3.Image = null;
            imgProduction4.Image = null;
            imgProduction5.Image = null;
            imgProduction6.Image = null;
            imgProduction7.Image = null;
            imgProduction8.Image = null;
            imgProduction9.Image = null;
            imgProduction10.Image = null;

            // Every sign label starts hidden in the designer, and each Display method shows only
            // the ones it needs, so all nine are hidden again here.
            lblPlus1.Hide();
            lblPlus2.Hide();
            lblPlus3.Hide();
            lblPlus4.Hide();
            lblPlus5.Hide();
            lblPlus6.Hide();
            lblPlus7.Hide();
            lblPlus8.Hide();
            lblPlus9.Hide();

            // Each lblequalN sits at the same location as lblPlusN. The gap after icon N shows
            // "+", "=" or nothing depending on which label is visible, and hiding both leaves the
            // gap blank.
            lblequal1.Hide();
            lblequal2.Hide();
            lblequal3.Hide();
            lblequal4.Hide();
            lblequal5.Hide();
            lblequal6.Hide();
            lblequal7.Hide();
            lblequal8.Hide();
            lblequal9.Hide();

            // An empty string removes the error icon beside lblError, and the empty text shrinks
            // the auto-sized label, so a chain without a note shows none.
            errorProvider1.SetError(lblError, "");
            lblError.Text = "";

        }
        //Uses the eco production images
        private void DisplayEcoChain() {
            // Each case fills slots 1, 2, 3 and onward and shows sign N between icon N and icon
            // N+1. There is no default, so a name that matches no label leaves every slot empty
            // after ClearIcons.
            switch (cmbChains.SelectedItem.ToString()) {
                case "建筑模块 Building Modules":
                    // Image.FromFile keeps the file open until the Image is disposed. A missing
                    // PNG makes it throw out of this method, so slots set before that call stay as
                    // drawn.
                    imgProduction1.Image = Image.FromFile(directory + "Granules.png");
                    lblequal1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Building_Modules.png");
                    break;
                case "鱼 Fish":
                    imgProduction1.Image = Image.FromFile(directory + "Fish.png");
                    break;
                case "茶 Tea":
                    imgProduction1.Image = Image.FromFile(directory + "Tea.png");
                    break;
                case "工具 Tools":
                    // Trace: slots 1 to 5 get Coal, Iron_Ore, Iron, Tool and Tool, with + after
                    // slots 1 and 2, = after 3 and + after 4. The row reads Coal + Iron_Ore + Iron
                    // = Tool + Tool, and the two Tool loads are separate Image objects that
                    // ClearIcons disposes one by one.
                    imgProduction1.Image = Image.FromFile(directory + "Coal.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Iron_Ore.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Iron.png");
                    lblequal3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Tool.png");
                    lblPlus4.Show();
                    imgProduction5.Image = Image.FromFile(directory + "Tool.png");
                    // The note is set after the icons. ClearIcons has already removed any earlier
                    // note, so only this chain's note is shown.
                    CoalError();
                    break;
                case "木材 Wood":
                    imgProduction1.Image = Image.FromFile(directory + "Tree.png");
                    lblequal1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Wood.png");
                    break;
                case "武器 Weapons":
                    imgProduction1.Image = Image.FromFile(directory + "Coal.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Iron_Ore.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Iron.png");
                    lblequal3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Weapon.png");
                    CoalError();
                    break;
                case "玻璃 Glass":
                    imgProduction1.Image = Image.FromFile(directory + "Limestone.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Sand.png");
                    lblequal2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Glass.png");
                    break;
                // This label ends with a space, as does the matching ecoChains entry; removing the
                // space on only one side makes the case unreachable.
                case "健康食品 Health Food ":
                    imgProduction1.Image = Image.FromFile(directory + "Vegetable.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Vegetable.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Rice.png");
                    lblequal3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Health_Food.png");
                    break;
                case "通讯产品 Communicators":
                    imgProduction1.Image = Image.FromFile(directory + "Sand.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Copper.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Microchip.png");
                    lblPlus3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Microchip.png");
                    lblequal4.Show();
                    imgProduction5.Image = Image.FromFile(directory + "Communicator.png");
                    lblPlus5.Show();
                    imgProduction6.Image = Image.FromFile(directory + "Communicator.png");
                    CopperError();
                    break;
                case "意大利面 Pasta Dishes":
                    imgProduction1.Image = Image.FromFile(directory + "Wheat.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Wheat.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Wheat.png");
                    lblPlus3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Wheat.png");
                    lblPlus4.Show();
                    imgProduction5.Image = Image.FromFile(directory + "Vegetable.png");
                    lblPlus5.Show();
                    imgProduction6.Image = Image.FromFile(directory + "Grain.png");
                    // Sign 6 sits at the left of the second row, so this equals sign starts that
                    // row and Pasta lands in slot 7, the first icon of the second row.
                    lblequal6.Show();
                    imgProduction7.Image = Image.FromFile(directory + "Pasta.png");
                    GrainError();
                    break;
                case "生态饮料 Bio Drinks ":
                    imgProduction1.Image = Image.FromFile(directory + "Milk.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Fruit.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Fruit.png");
                    lblequal3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Bio_Drink.png");
                    break;
                case "3D投影仪 3D Projectors ":
                    imgProduction1.Image = Image.FromFile(directory + "Manganese_Nodule.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Rare-earth_Element.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Diamond.png");
                    lblequal3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "3D_Projector.png");
                    break;
                case "服务机器人 Service Bots":
                    imgProduction1.Image = Image.FromFile(directory + "Copper.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Sand.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Algae.png");
                    lblPlus3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Corn.png");
                    lblPlus4.Show();
                    imgProduction5.Image = Image.FromFile(directory + "Microchip.png");
                    lblPlus5.Show();
                    imgProduction6.Image = Image.FromFile(directory + "Microchip.png");
                    lblPlus6.Show();
                    // Service Bots uses eight slots: six on the first row, then sign 6, slot 7,
                    // the equals sign 7 and slot 8 on the second row.
                    imgProduction7.Image = Image.FromFile(directory + "Biopolymer.png");
                    lblequal7.Show();
                    imgProduction8.Image = Image.FromFile(directory + "Service_Bot.png");
                    CopperError();
                    break;
                case "铁 Iron":
                    imgProduction1.Image = Image.FromFile(directory + "Coal.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Iron_Ore.png");
                    lblequal2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Iron.png");
                    CoalError();
                    break;
                case "微型芯片 Microchips":
                    imgProduction1.Image = Image.FromFile(directory + "Copper.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Sand.png");
                    lblequal2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Microchip.png");
                    lblPlus3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Microchip.png");
                    CopperError();
                    break;
                case "通心粉 Pasta (noodles)":
                    imgProduction1.Image = Image.FromFile(directory + "Wheat.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Wheat.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Wheat.png");
                    lblPlus3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Wheat.png");
                    lblequal4.Show();
                    imgProduction5.Image = Image.FromFile(directory + "Grain.png");
                    GrainError();
                    break;
                case "生物聚合物 Biopolymer ":
                    imgProduction1.Image = Image.FromFile(directory + "Corn.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Algae.png");
                    lblequal2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Biopolymer.png");
                    break;

            }//switch 
        }//Display Eco Chain

        //uses the tycoon production images
        private void DisplayTycoonChain() {
            // Follows the same slot and sign rules as DisplayEcoChain, with names matched against
            // tycoonChains and files read from the tycoon folder.
            switch (cmbChains.SelectedItem.ToString()) {
                case "建筑模块 Building Modules":
                    imgProduction1.Image = Image.FromFile(directory + "Granules.png");
                    lblequal1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Building_Modules.png");
                    break;
                case "煤碳 Coal Power":
                    imgProduction1.Image = Image.FromFile(directory + "Coal.png");
                    lblequal1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Coal_Power.png");
                    // Tycoon chains with coal use CoalWarning or CoalMineWarning, while the eco
                    // chains with coal use CoalError.
                    CoalWarning();
                    break;
                case "鱼 Fish":
                    imgProduction1.Image = Image.FromFile(directory + "Fish.png");
                    break;
                case "白酒 Liquor":
                    imgProduction1.Image = Image.FromFile(directory + "Liquor.png");
                    break;
                case "工具 Tools":
                    imgProduction1.Image = Image.FromFile(directory + "Iron_Ore.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Coal.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Iron.png");
                    lblequal3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Tool.png");
                    lblPlus4.Show();
                    imgProduction5.Image = Image.FromFile(directory + "Tool.png");
                    CoalMineWarning();
                    break;
                case "水泥 Concrete":
                    imgProduction1.Image = Image.FromFile(directory + "Limestone.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Sand.png");
                    lblequal2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Concrete.png");
                    break;
                case "方便食品 Convenience Food":
                    imgProduction1.Image = Image.FromFile(directory + "Super_Flavor.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Meat.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Meat.png");
                    lblequal3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Convenience_Food.png");
                    break;
                case "塑料 Plastics":
                    imgProduction1.Image = Image.FromFile(directory + "Crude_Oil.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Oil.png");
                    lblequal2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Plastic.png");
                    OilWarning();
                    break;
                case "武器 Weapons":
                    imgProduction1.Image = Image.FromFile(directory + "Iron_Ore.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Iron_Ore.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Coal.png");
                    lblPlus3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Iron.png");
                    lblPlus4.Show();
                    imgProduction5.Image = Image.FromFile(directory + "Iron.png");
                    lblequal5.Show();
                    imgProduction6.Image = Image.FromFile(directory + "Weapon.png");
                    CoalMineWarning();
                    break;
                // This label must stay identical to the tycoonChains entry "钢材 Steal"; the file
                // name Steel.png is separate and does not need to match it.
                case "钢材 Steal":
                    imgProduction1.Image = Image.FromFile(directory + "Iron_Ore.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Iron_Ore.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Coal.png");
                    lblPlus3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Iron.png");
                    lblPlus4.Show();
                    imgProduction5.Image = Image.FromFile(directory + "Iron.png");
                    lblequal5.Show();
                    imgProduction6.Image = Image.FromFile(directory + "Steel.png");
                    CoalMineWarning();
                    break;
                case "奢侈食品 Luxury Food":
                    imgProduction1.Image = Image.FromFile(directory + "Truffle.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Truffle.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Lobster.png");
                    lblequal3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Luxury_Meal.png");
                    LobsterError();
                    break;
                case "香槟酒 Champagne":
                    imgProduction1.Image = Image.FromFile(directory + "Grape.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Grape.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Sugar_Beet.png");
                    lblequal3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Champagne.png");
                    break;
                case "珠宝首饰 Jewelery":
                    imgProduction1.Image = Image.FromFile(directory + "Diamond.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Gold_Nugget.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Gold_Bar.png");
                    lblequal3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Jewelery.png");
                    break;
                case "重型武器 Heavy Weapons":
                    imgProduction1.Image = Image.FromFile(directory + "Iron_Ore.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Iron_Ore.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Coal.png");
                    lblPlus3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Iron.png");
                    lblPlus4.Show();
                    imgProduction5.Image = Image.FromFile(directory + "Iron.png");
                    lblPlus5.Show();
                    imgProduction6.Image = Image.FromFile(directory + "Uranium.png");
                    lblPlus6.Show();
                    imgProduction7.Image = Image.FromFile(directory + "Uranium.png");
                    lblPlus7.Show();
                    // Heavy Weapons fills nine slots, the most of any tycoon chain. Plus signs run
                    // up to sign 7, and the equals sign at 8 comes before Heavy_Weapon in slot 9.
                    imgProduction8.Image = Image.FromFile(directory + "Explosives.png");
                    lblequal8.Show();
                    imgProduction9.Image = Image.FromFile(directory + "Heavy_Weapon.png");
                    break;
                case "药品 Pharmaceuticals":
                    imgProduction1.Image = Image.FromFile(directory + "Algae.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Manganese_Nodule.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Rare-earth_Element.png");
                    lblPlus3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Omega_Acid.png");
                    lblPlus4.Show();
                    imgProduction5.Image = Image.FromFile(directory + "Omega_Acid.png");
                    lblPlus5.Show();
                    imgProduction6.Image = Image.FromFile(directory + "Omega_Acid.png");
                    lblPlus6.Show();
                    imgProduction7.Image = Image.FromFile(directory + "Secret_Ingredient.png");
                    lblequal7.Show();
                    imgProduction8.Image = Image.FromFile(directory + "Pharmaceutical.png");
                    break;
            }//switch 
        }//Display Tycoon Chain

        //uses the tech production images
        private void DisplayTechChain() {
            // Images come from the techs folder, and the four cases match the four techChains
            // entries.
            switch (cmbChains.SelectedItem.ToString()) {
                case "功能食品 Functional Food":
                    imgProduction1.Image = Image.FromFile(directory + "Algae.png");
                    lblequal1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Functional_Food.png");
                    break;
                case "功能饮料 Functional Drinks":
                    imgProduction1.Image = Image.FromFile(directory + "Sugar_Beet.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Caffeine.png");
                    lblequal2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Functional_Drink.png");
                    break;
                case "碳纤维 Carbon":
                    imgProduction1.Image = Image.FromFile(directory + "Crude_Oil.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Oil.png");
                    lblequal2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Carbon.png");
                    // OilWarning is shared with the tycoon Plastics chain, which uses the same
                    // Crude_Oil + Oil = product layout.
                    OilWarning();
                    break;
                case "高科技武器 High-tech Weapons":
                    imgProduction1.Image = Image.FromFile(directory + "Coal.png");
                    lblPlus1.Show();
                    imgProduction2.Image = Image.FromFile(directory + "Iron_Ore.png");
                    lblPlus2.Show();
                    imgProduction3.Image = Image.FromFile(directory + "Iron_Ore.png");
                    lblPlus3.Show();
                    imgProduction4.Image = Image.FromFile(directory + "Iron.png");
                    lblPlus4.Show();
                    imgProduction5.Image = Image.FromFile(directory + "Iron.png");
                    lblPlus5.Show();
                    imgProduction6.Image = Image.FromFile(directory + "Sand.png");
                    lblPlus6.Show();
                    imgProduction7.Image = Image.FromFile(directory + "Copper.png");
                    lblPlus7.Show();
                    imgProduction8.Image = Image.FromFile(directory + "Microchip.png");
                    lblPlus8.Show();
                    imgProduction9.Image = Image.FromFile(directory + "Microchip.png");
                    lblequal9.Show();
                    // High-tech Weapons is the only chain across the three Display methods that
                    // uses all ten slots and all nine signs, ending at imgProduction10 at the
                    // right of the second row.
                    imgProduction10.Image = Image.FromFile(directory + "High-tech_Weapon.png");
                    break;
            }//switch
        }//DisplayTechChain
        //error messages
        private void CoalError() {
            // Each note method writes its text twice: as lblError.Text under the chain, and as the
            // error provider's message for the icon next to lblError. ClearIcons resets both.
            // CoalError is used by eco Tools, Weapons and Iron.
            lblError.Text = "挖掘机刚好用1煤, 煤矿的话是1煤+2铁矿石=2铁";
            errorProvider1.SetError(lblError, "挖掘机刚好用1煤, 煤矿的话是1煤+2铁矿石=2铁");
        }
        /// <summary>
        /// Used by the two eco wheat chains, Pasta Dishes and Pasta (noodles).
        /// </summary>
        private void GrainError() {
            lblError.Text = "通心粉会不可避免剩余";
            errorProvider1.SetError(lblError, "通心粉会不可避免剩余");
        }
        /// <summary>
        /// Used by the eco chains that include Copper: Communicators, Service Bots and Microchips.
        /// </summary>
        private void CopperError() {
            lblError.Text = "铜矿石会不可避免剩余";
            errorProvider1.SetError(lblError, "铜矿石会不可避免剩余");
        }
        /// <summary>
        /// Used by tycoon Plastics and tech Carbon.
        /// </summary>
        private void OilWarning() {
            lblError.Text = "原油需1油井平台或者3钻井";
            errorProvider1.SetError(lblError, "原油需1油井平台或者3钻井");
        }
        /// <summary>
        /// Used only by tycoon Coal Power.
        /// </summary>
        private void CoalWarning() {
            lblError.Text = "挖掘机刚好用1煤, 煤矿的话会剩余";
            errorProvider1.SetError(lblError, "挖掘机刚好用1煤, 煤矿的话会剩余");
        }
        /// <summary>
        /// Used by tycoon Tools, Weapons and Steal.
        /// </summary>
        private void CoalMineWarning() {
            lblError.Text = "假设是煤矿";
            errorProvider1.SetError(lblError, "假设是煤矿");
        }
        /// <summary>
        /// Used only by tycoon Luxury Food.
        /// </summary>
        private void LobsterError() {
            lblError.Text = "龙虾会不可避免剩余";
            errorProvider1.SetError(lblError, "龙虾会不可避免剩余");
        }
    }//class
}//namespace
