;FLAVOR:Marlin
;Generated with Cura_SteamEngine 4.8.0
G28
;LAYER:0
G1 F1200 X50 Y50 E1
