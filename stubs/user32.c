/* Stand-in for Windows' user32.dll, which Mono does not have: only the four calls that
   VarModule declares. Each window gets its own system menu of the usual 7 entries;
   RemoveMenu takes one off by position and GetMenuItemCount tells how many are left.
   Built into libuser32.so beside the program by the project's build. */
#include <string.h>

#define MAX_WINDOWS 64
#define MENU_SIZE 7

static const char *default_menu[MENU_SIZE] =
    { "Restore", "Move", "Size", "Minimize", "Maximize", "", "Close" };

struct menu {
    void *window;
    int count;
    const char *items[MENU_SIZE];
};

static struct menu menus[MAX_WINDOWS];
static int menu_count;

void *GetSystemMenu(void *window, int revert)
{
    struct menu *m = 0;
    for (int i = 0; i < menu_count; i++)
        if (menus[i].window == window)
            m = &menus[i];
    if (!m) {
        if (menu_count == MAX_WINDOWS)
            return 0;
        m = &menus[menu_count++];
        m->window = window;
        memcpy(m->items, default_menu, sizeof default_menu);
        m->count = MENU_SIZE;
    }
    (void)revert; /* the program only asks for the menu as it stands (0) */
    return m;
}

int GetMenuItemCount(void *menu)
{
    return menu ? ((struct menu *)menu)->count : -1;
}

int RemoveMenu(void *menu, int position, int flags)
{
    struct menu *m = menu;
    (void)flags; /* MF_BYPOSITION | MF_REMOVE, the only form the program uses */
    if (!m || position < 0 || position >= m->count)
        return 0;
    memmove(&m->items[position], &m->items[position + 1],
            (m->count - position - 1) * sizeof m->items[0]);
    m->count--;
    return 1;
}

int DrawMenuBar(void *window)
{
    (void)window;
    return 1;
}
