// A stand-in for the game's server, for trying and testing the controller on a machine without
// the real one: it is not the game. Built into servers/survival/minecraft_server.jar and started
// as the real server is, "java -jar minecraft_server.jar nogui" in its server folder. It logs in
// the real server's line format, takes players as plain text connections on 127.0.0.1 (first line
// the name, then chat, or commands beginning with "/") and answers the console commands that the
// controller sends.
import java.io.*;
import java.net.*;
import java.nio.charset.StandardCharsets;
import java.nio.file.*;
import java.text.SimpleDateFormat;
import java.util.*;
import java.util.zip.GZIPOutputStream;

public class StandInServer {
    static class Player {
        String name;
        Socket socket;
        PrintWriter out;
        String reason = "disconnect.quitting";
    }

    static final Map<String, Player> players = new LinkedHashMap<>();
    static Properties properties = new Properties();
    static int nextEntityId = 1;

    static synchronized void log(String text) {
        System.out.println(new SimpleDateFormat("yyyy-MM-dd HH:mm:ss").format(new Date()) + " [INFO] " + text);
        System.out.flush();
    }

    public static void main(String[] args) throws Exception {
        try (Reader reader = new FileReader("server.properties")) {
            properties.load(reader);
        }
        int port = Integer.parseInt(properties.getProperty("server-port", "25565").trim());
        String levelName = properties.getProperty("level-name", "world").trim();
        log("Starting minecraft server stand-in");
        ServerSocket listener = new ServerSocket(port, 50, InetAddress.getLoopbackAddress());
        log("Starting Minecraft server on 127.0.0.1:" + port);
        Thread acceptor = new Thread(() -> {
            while (true) {
                try {
                    Socket socket = listener.accept();
                    new Thread(() -> serve(socket, port, levelName)).start();
                } catch (IOException e) {
                    return;
                }
            }
        });
        acceptor.setDaemon(true);
        acceptor.start();
        log("Preparing level \"" + levelName + "\"");
        log("Done! For help, type \"help\" or \"?\"");

        BufferedReader console = new BufferedReader(new InputStreamReader(System.in));
        String line;
        while ((line = console.readLine()) != null && command(line.trim().split("\\s+", 3))) {
        }
        System.exit(0);
    }

    static void serve(Socket socket, int port, String levelName) {
        Player player = new Player();
        player.socket = socket;
        try {
            BufferedReader in = new BufferedReader(new InputStreamReader(socket.getInputStream(), StandardCharsets.UTF_8));
            player.out = new PrintWriter(new OutputStreamWriter(socket.getOutputStream(), StandardCharsets.UTF_8), true);
            player.name = in.readLine();
            if (player.name == null || player.name.trim().isEmpty()) {
                socket.close();
                return;
            }
            player.name = player.name.trim();
            String address = "[/127.0.0.1:" + socket.getPort() + "]";
            if (readList("banned-players.txt").contains(player.name)) {
                log("Disconnecting " + player.name + " " + address + ": You are banned from this server!");
                player.out.println("You are banned from this server!");
                socket.close();
                return;
            }
            Path playerFile = Paths.get(levelName, "players", player.name + ".dat");
            if (!Files.exists(playerFile)) {
                writePlayerFile(playerFile);
            }
            synchronized (players) {
                players.put(player.name, player);
                log(player.name + " " + address + " logged in with entity id " + nextEntityId++ + " at (0.5, 64.0, 0.5)");
            }
            String line;
            while ((line = in.readLine()) != null) {
                if (line.startsWith("/")) {
                    log(player.name + " issued server command: " + line);
                } else {
                    log("<" + player.name + "> " + line);
                }
            }
        } catch (IOException e) {
            // A dropped connection ends the player's session as a closed one does.
        }
        synchronized (players) {
            if (players.remove(player.name) == player) {
                log(player.name + " lost connection: " + player.reason);
            }
        }
        try {
            socket.close();
        } catch (IOException e) {
        }
    }

    /// Answers one console command; false for stop.
    static boolean command(String[] a) throws IOException {
        String name = a[0];
        String arg = a.length > 1 ? a[1] : null;
        String rest = a.length > 2 ? a[2] : null;
        if (name.isEmpty()) {
            return true;
        }
        if (Arrays.asList("kick", "ban", "pardon", "op", "deop", "give", "tell", "tp", "say", "gamemode").contains(name) && arg == null) {
            log("Usage: " + name + " <" + (name.equals("say") ? "message" : name.equals("gamemode") ? "mode" : "player") + ">");
            return true;
        }
        switch (name) {
            case "stop":
                log("Stopping server");
                return false;
            case "list":
                synchronized (players) {
                    log("There are " + players.size() + "/" + properties.getProperty("max-players", "20").trim() + " players online:");
                    log(String.join(", ", players.keySet()));
                }
                break;
            case "say":
                String message = arg + (rest == null ? "" : " " + rest);
                log("[CONSOLE] " + message);
                synchronized (players) {
                    players.values().forEach(p -> p.out.println("[CONSOLE] " + message));
                }
                break;
            case "tell":
                Player target = online(arg);
                if (target != null) {
                    target.out.println("CONSOLE whispers to you: " + (rest == null ? "" : rest));
                    log("[CONSOLE -> " + arg + "] " + (rest == null ? "" : rest));
                }
                break;
            case "kick":
                kick(arg, "Kicked by an operator.", "Kicked " + arg + " from the game");
                break;
            case "ban":
                changeList("banned-players.txt", arg, true);
                log("Banning " + arg);
                kick(arg, "You are banned from this server!", null);
                break;
            case "pardon":
                changeList("banned-players.txt", arg, false);
                log("Unbanning " + arg);
                break;
            case "op":
                changeList("ops.txt", arg, true);
                log("Opping " + arg);
                break;
            case "deop":
                changeList("ops.txt", arg, false);
                log("De-opping " + arg);
                break;
            case "tp":
                if (online(arg) != null && rest != null && online(rest.trim()) != null) {
                    log("Teleporting " + arg + " to " + rest.trim());
                }
                break;
            case "gamemode":
                log("Game mode set to " + arg);
                break;
            case "give":
                if (online(arg) != null && rest != null) {
                    log("CONSOLE: Giving " + arg + " some " + rest.split("\\s+")[0]);
                }
                break;
            case "save-all":
                log("CONSOLE: Forcing save..");
                log("CONSOLE: Save complete.");
                break;
            case "help":
            case "?":
                log("Console commands:");
                log("   ban <player>, pardon <player>, kick <player>, op <player>, deop <player>");
                log("   tell <player> <message>, say <message>, tp <player> <target>, give <player> <item>");
                log("   gamemode <mode>, list, save-all, stop, help");
                break;
            default:
                log("Unknown console command. Type \"help\" for help.");
        }
        return true;
    }

    static Player online(String name) {
        synchronized (players) {
            Player player = players.get(name);
            if (player == null) {
                log("Can't find user " + name + ". No action taken.");
            }
            return player;
        }
    }

    static void kick(String name, String reason, String message) throws IOException {
        Player player;
        synchronized (players) {
            player = players.get(name);
        }
        if (player == null) {
            if (message != null) {
                log("Can't find user " + name + ". No action taken.");
            }
            return;
        }
        player.reason = reason;
        player.out.println(reason);
        if (message != null) {
            log(message);
        }
        player.socket.close();
    }

    static List<String> readList(String file) throws IOException {
        List<String> names = new ArrayList<>();
        if (Files.exists(Paths.get(file))) {
            for (String line : Files.readAllLines(Paths.get(file), StandardCharsets.UTF_8)) {
                if (!line.trim().isEmpty()) {
                    names.add(line.trim());
                }
            }
        }
        return names;
    }

    static synchronized void changeList(String file, String name, boolean add) throws IOException {
        List<String> names = readList(file);
        names.remove(name);
        if (add) {
            names.add(name);
        }
        Files.write(Paths.get(file), names, StandardCharsets.UTF_8);
    }

    /// A new player's saved file: gzip-compressed NBT, a compound holding a few of the tags that
    /// the real server writes.
    static void writePlayerFile(Path file) throws IOException {
        Files.createDirectories(file.getParent());
        try (DataOutputStream out = new DataOutputStream(new GZIPOutputStream(Files.newOutputStream(file)))) {
            out.writeByte(10);
            out.writeUTF("");
            out.writeByte(9);
            out.writeUTF("Pos");
            out.writeByte(6);
            out.writeInt(3);
            out.writeDouble(0.5);
            out.writeDouble(64.0);
            out.writeDouble(0.5);
            out.writeByte(2);
            out.writeUTF("Health");
            out.writeShort(20);
            out.writeByte(3);
            out.writeUTF("foodLevel");
            out.writeInt(20);
            out.writeByte(3);
            out.writeUTF("XpLevel");
            out.writeInt(0);
            out.writeByte(0);
        }
    }
}
